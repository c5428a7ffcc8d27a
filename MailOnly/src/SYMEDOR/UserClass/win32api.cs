using System;
using System.Runtime.InteropServices;

namespace SYMEDOR.UserClass
{
    /// <summary>
    /// user32 calls used by the on-screen keyboard (frm50) and the main form's key timer.
    /// Outside Windows, [DllImport("user32.dll")] resolves to libuser32.so in the program's folder
    /// (built from stubs/user32).
    /// </summary>
    public static class win32api
    {
        /// <summary>
        /// Whether the key is down right now: the result has 0x8000 set while it is held.
        /// </summary>
        public static int GetAsyncKeyState(int vKey)
        {
            // The SHORT result is sign-extended, so a held key also reads as (int)0xFFFF8000.
            return NativeMethods.GetAsyncKeyState(vKey);
        }

        /// <summary>
        /// The key's state as of the current message. While it is down the SHORT is negative
        /// (Windows gives 0xFF80, or 0xFF81 when toggled), so both 0x8000 and 0x80 are set.
        /// </summary>
        public static int GetKeyState(int nVirtKey)
        {
            return NativeMethods.GetKeyState(nVirtKey);
        }

        /// <summary>
        /// Sends msg to the window hWnd and returns its result.
        /// </summary>
        public static int SendMessage(int hWnd, int msg, int wParam, int lParam)
        {
            IntPtr result = NativeMethods.SendMessage(new IntPtr(hWnd), unchecked((uint)msg), new IntPtr(wParam), new IntPtr(lParam));
            return unchecked((int)result.ToInt64());
        }

        /// <summary>
        /// The window handle of the control that has keyboard focus, or 0 if none. The keyboard
        /// and the text boxes share this process and UI thread, so GetFocus sees it.
        /// </summary>
        public static int GetFocusWindow()
        {
            return unchecked((int)NativeMethods.GetFocus().ToInt64());
        }

        private static class NativeMethods
        {
            [DllImport("user32.dll")]
            internal static extern short GetAsyncKeyState(int vKey);

            [DllImport("user32.dll")]
            internal static extern short GetKeyState(int nVirtKey);

            // Default (ANSI) character set on purpose: Windows then binds SendMessageA, and the
            // WM_IME_CHAR callers pass a code-page (DBCS) character code from Strings.Asc.
            [DllImport("user32.dll")]
            internal static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

            [DllImport("user32.dll")]
            internal static extern IntPtr GetFocus();
        }
    }
}
