namespace SOLROTIA.Common.Solex.System
{
    using global::System;
    using global::System.Windows.Forms;

    /// <summary>
    /// A native window handle usable as owner of WinForms dialogs.
    /// </summary>
    public class Window : IWin32Window
    {
        public Window(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
