// Stand-in for the ink canvas of Microsoft.Toolkit.Wpf.UI.Controls, which NuGet here does not
// serve. It is built on WPF's own InkCanvas, which draws the strokes.
using Microsoft.Toolkit.Win32.UI.Controls.Interop.WinRT;
using System.Windows.Input;

namespace Microsoft.Toolkit.Wpf.UI.Controls
{
    public class InkCanvas : System.Windows.Controls.InkCanvas
    {
        public new InkPresenter InkPresenter { get; } = new InkPresenter();

        // A press of a device that InputDeviceTypes does not list is handled here, before WPF's
        // InkCanvas sees it, so that device neither draws nor erases.
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            if (!Accepts(e.StylusDevice)) e.Handled = true;
            base.OnPreviewMouseDown(e);
        }

        protected override void OnPreviewStylusDown(StylusDownEventArgs e)
        {
            if (!Accepts(e.StylusDevice)) e.Handled = true;
            base.OnPreviewStylusDown(e);
        }

        private bool Accepts(StylusDevice stylus)
        {
            var device = stylus == null ? CoreInputDeviceTypes.Mouse : CoreInputDeviceTypes.Pen;
            return (InkPresenter.InputDeviceTypes & device) != 0;
        }
    }

    public class InkPresenter
    {
        public CoreInputDeviceTypes InputDeviceTypes { get; set; } = CoreInputDeviceTypes.Pen;
    }
}
