/*
 * Holds a rectangle as four edges in Win32 RECT field order; for example, Left 10 and Right 110
 * give Width 100.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Client
{
    [StructLayout(LayoutKind.Sequential)]
    public struct Win32Rect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
        public int Width { get { return Right - Left; } }
        public int Height { get { return Bottom - Top; } }
    }
}
