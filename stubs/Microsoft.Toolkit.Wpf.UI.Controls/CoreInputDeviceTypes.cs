// Stand-in for the input device flags of Microsoft.Toolkit.Wpf.UI.Controls, which NuGet here does
// not serve; the values are Windows' own. Read by the WPF-built InkCanvas beside it.
using System;

namespace Microsoft.Toolkit.Win32.UI.Controls.Interop.WinRT
{
    [Flags]
    public enum CoreInputDeviceTypes
    {
        Pen = 2,
        Mouse = 4,
    }
}
