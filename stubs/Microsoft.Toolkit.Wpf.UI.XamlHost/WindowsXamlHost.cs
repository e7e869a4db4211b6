// Stand-in for the host of Microsoft.Toolkit.Wpf.UI.XamlHost, which NuGet here does not serve.
// It is built on WPF: it hosts a WPF control, named by InitialTypeName, as its content.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Toolkit.Wpf.UI.XamlHost
{
    public class WindowsXamlHost : ContentControl
    {
        public string InitialTypeName { get; set; }

        public UIElement Child { get; private set; }

        public event EventHandler ChildChanged;

        // Runs once XAML has set every attribute, ChildChanged's handler included.
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            Child = (UIElement)Activator.CreateInstance(Type.GetType(InitialTypeName, true));
            Content = Child;
            ChildChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
