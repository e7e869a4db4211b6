// Stand-in for the ink toolbar of Microsoft.Toolkit.Wpf.UI.Controls, which NuGet here does not
// serve. It is built on WPF's ToolBar: a pen and an eraser for its target canvas.
using System.Windows.Controls;

namespace Microsoft.Toolkit.Wpf.UI.Controls
{
    public class InkToolbar : ToolBar
    {
        public InkToolbar()
        {
            AddTool("Pen", InkCanvasEditingMode.Ink);
            AddTool("Eraser", InkCanvasEditingMode.EraseByStroke);
        }

        // XAML may set this after the toolbar is made, so it is read when a tool is picked.
        public InkCanvas TargetInkCanvas { get; set; }

        private void AddTool(string name, InkCanvasEditingMode mode)
        {
            var tool = new RadioButton { Content = name, IsChecked = mode == InkCanvasEditingMode.Ink };
            tool.Checked += (sender, e) => TargetInkCanvas.EditingMode = mode;
            Items.Add(tool);
        }
    }
}
