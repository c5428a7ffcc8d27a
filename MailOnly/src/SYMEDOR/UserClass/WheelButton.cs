using System.Windows.Forms;
using メールのみ.UserClass;

namespace SYMEDOR.UserClass
{
    /// <summary>
    /// The 「↑ ↓」 zoom button: the mouse wheel over it moves the percentage in TextBoxForWheel by
    /// 10 a notch, within 50..200, then raises OnMouseWheelHook with the new value.
    /// </summary>
    public class WheelButton : MyButtonOrgKnowsSize
    {
        public delegate void OnMouseWheelHookDelegate(int ratio);

        public event OnMouseWheelHookDelegate OnMouseWheelHook;

        public TextBox TextBoxForWheel { get; set; }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (TextBoxForWheel == null)
            {
                return;
            }

            int ratio;
            if (!int.TryParse(TextBoxForWheel.Text, out ratio))
            {
                ratio = 100;
            }
            ratio = System.Math.Min(200, System.Math.Max(50, ratio + e.Delta / 120 * 10));
            TextBoxForWheel.Text = ratio.ToString();

            if (OnMouseWheelHook != null)
            {
                OnMouseWheelHook(ratio);
            }
        }
    }
}
