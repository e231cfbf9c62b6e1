namespace SOLROTIA.Common.Solex.System
{
    using global::System;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// The Win32 calls of the library. Under Mono on Linux, SOLROTIA.Common.Solex.dll.config maps
    /// user32.dll and ole32.dll to the stand-in built from stubs/Win32.
    /// </summary>
    public static class Native
    {
        /// <summary>
        /// Field order matches the Win32 RECT, four 32-bit ints; Sequential layout keeps that
        /// order, so reordering the fields breaks GetWindowRect.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct tagRECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        /// <summary>
        /// Same layout as tagRECT; GetClientRect fills it in client coordinates, so left and top
        /// come back 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        /// <summary>
        /// Passed by value to WindowFromPoint, so x must stay before y, as in the Win32 POINT.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Point
        {
            public int x;
            public int y;
        }

        [DllImport("ole32.dll")]
        public static extern void CoFreeUnusedLibraries();

        /// <summary>
        /// reserved must be 0; the int result is an HRESULT, 0 on success.
        /// </summary>
        [DllImport("ole32.dll")]
        public static extern int GetRunningObjectTable(int reserved, out global::System.Runtime.InteropServices.ComTypes.IRunningObjectTable prot);

        [DllImport("ole32.dll")]
        public static extern int CreateBindCtx(int reserved, out global::System.Runtime.InteropServices.ComTypes.IBindCtx ppbc);

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, out tagRECT lpRect);

        [DllImport("user32.dll")]
        public static extern IntPtr WindowFromPoint(Point point);

        /// <summary>
        /// IntPtr.Zero unlocks the window locked before.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool GetClientRect(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll")]
        public static extern bool RedrawWindow(IntPtr hWnd, ref RECT lprcUpdate, IntPtr hrgnUpdate, uint flags);

        [DllImport("user32.dll")]
        public static extern bool EnableWindow(IntPtr hWnd, bool enable);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    }

    /// <summary>
    /// Show commands for Native.ShowWindow.
    /// </summary>
    public enum WindowState
    {
        /// <summary>
        /// These are the Win32 SW_ values that ShowWindow expects.
        /// </summary>
        SW_HIDE = 0,
        SW_SHOW = 5,
    }
}
