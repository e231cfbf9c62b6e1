using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SOLROTIA.Common.Solex.Hooks
{
    /// <summary>
    /// Global keyboard events from a low-level keyboard hook. The hook is installed when the first
    /// handler subscribes and removed when the last one leaves; if it cannot be installed
    /// (SetWindowsHookEx returns 0) the handlers stay subscribed and are simply never called. A
    /// handler that sets Handled keeps the key from the other applications.
    /// </summary>
    public static class HookManager
    {
        private const int WH_KEYBOARD_LL = 13;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_SYSKEYDOWN = 0x104;
        private const int WM_SYSKEYUP = 0x105;

        private static KeyEventHandler s_KeyDown;
        private static KeyEventHandler s_KeyUp;
        private static KeyPressEventHandler s_KeyPress;
        private static readonly HookProc s_HookProc = KeyboardHookProc;
        private static IntPtr s_Hook = IntPtr.Zero;

        public static event KeyEventHandler KeyDown
        {
            add { s_KeyDown += value; UpdateHook(); }
            remove { s_KeyDown -= value; UpdateHook(); }
        }

        public static event KeyEventHandler KeyUp
        {
            add { s_KeyUp += value; UpdateHook(); }
            remove { s_KeyUp -= value; UpdateHook(); }
        }

        public static event KeyPressEventHandler KeyPress
        {
            add { s_KeyPress += value; UpdateHook(); }
            remove { s_KeyPress -= value; UpdateHook(); }
        }

        private static void UpdateHook()
        {
            bool wanted = s_KeyDown != null || s_KeyUp != null || s_KeyPress != null;
            if (wanted && s_Hook == IntPtr.Zero)
            {
                s_Hook = SetWindowsHookEx(WH_KEYBOARD_LL, s_HookProc, Marshal.GetHINSTANCE(typeof(HookManager).Module), 0);
            }
            else if (!wanted && s_Hook != IntPtr.Zero)
            {
                UnhookWindowsHookEx(s_Hook);
                s_Hook = IntPtr.Zero;
            }
        }

        private static int KeyboardHookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                KeyboardHookStruct data = (KeyboardHookStruct)Marshal.PtrToStructure(lParam, typeof(KeyboardHookStruct));
                int message = wParam.ToInt32();
                bool handled = false;

                if (message == WM_KEYDOWN || message == WM_SYSKEYDOWN)
                {
                    if (s_KeyDown != null)
                    {
                        KeyEventArgs e = new KeyEventArgs((Keys)data.VirtualKeyCode);
                        s_KeyDown(null, e);
                        handled = e.Handled;
                    }

                    byte[] keyState = new byte[256];
                    byte[] chars = new byte[2];
                    if (s_KeyPress != null && GetKeyboardState(keyState)
                        && ToAscii(data.VirtualKeyCode, data.ScanCode, keyState, chars, data.Flags) == 1)
                    {
                        KeyPressEventArgs e = new KeyPressEventArgs((char)chars[0]);
                        s_KeyPress(null, e);
                        handled = handled || e.Handled;
                    }
                }
                else if ((message == WM_KEYUP || message == WM_SYSKEYUP) && s_KeyUp != null)
                {
                    KeyEventArgs e = new KeyEventArgs((Keys)data.VirtualKeyCode);
                    s_KeyUp(null, e);
                    handled = e.Handled;
                }

                if (handled)
                {
                    return 1;
                }
            }

            return CallNextHookEx(s_Hook, nCode, wParam, lParam);
        }

        private delegate int HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [StructLayout(LayoutKind.Sequential)]
        private struct KeyboardHookStruct
        {
            public int VirtualKeyCode;
            public int ScanCode;
            public int Flags;
            public int Time;
            public IntPtr ExtraInfo;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, int dwThreadId);

        [DllImport("user32.dll")]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll")]
        private static extern int CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool GetKeyboardState(byte[] lpKeyState);

        [DllImport("user32.dll")]
        private static extern int ToAscii(int uVirtKey, int uScanCode, byte[] lpbKeyState, byte[] lpwTransKey, int fuState);
    }
}
