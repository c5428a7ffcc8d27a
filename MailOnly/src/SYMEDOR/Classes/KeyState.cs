using System.Diagnostics;

namespace SYMEDOR.Classes
{
    /// <summary>
    /// When a click on a text box opens the on-screen keyboard (menu キーボード起動).
    /// </summary>
    public enum EKeyMode
    {
        CLICKONLY,
        SHIFT,
        ALT,
        NONE
    }

    /// <summary>
    /// The launch mode and the Ctrl, Shift and Alt states that the main form's key timer records.
    /// </summary>
    public static class KeyState
    {
        public static EKeyMode ekeymode = EKeyMode.CLICKONLY;

        private static bool isPressCtrl;
        private static bool isPressShift;
        private static bool isPressAlt;

        public static void setPressCtrl(bool pressed)
        {
            isPressCtrl = pressed;
        }

        public static void setPressShift(bool pressed)
        {
            isPressShift = pressed;
        }

        public static void setPressAlt(bool pressed)
        {
            isPressAlt = pressed;
        }

        /// <summary>
        /// True when a click now opens the keyboard: any click, Shift+click or Alt+click by the
        /// mode, never under NONE, and never while Ctrl (which hides the keyboard) is held.
        /// </summary>
        public static bool isNowLaunchCondition()
        {
            if (isPressCtrl)
            {
                return false;
            }
            switch (ekeymode)
            {
                case EKeyMode.CLICKONLY:
                    return true;
                case EKeyMode.SHIFT:
                    return isPressShift;
                case EKeyMode.ALT:
                    return isPressAlt;
                default:
                    return false;
            }
        }
    }

    /// <summary>The application's trace log.</summary>
    public class MyTraceSource : TraceSource
    {
        public MyTraceSource(string name) : base(name)
        {
        }
    }
}
