using System.Drawing;
using System.Windows.Forms;

namespace メールのみ.UserClass
{
    /// <summary>
    /// A control that the zoom scales: p* are its live height, width, top, left and font size,
    /// Org* the same values stored at 100 %.
    /// </summary>
    public interface ICtlResizable
    {
        int pHeight { get; set; }
        int pWidth { get; set; }
        int pTop { get; set; }
        int pLeft { get; set; }
        float pFontSize { get; set; }
        float OrgFontsize { get; set; }
        int OrgWidth { get; set; }
        int OrgHeight { get; set; }
        int OrgTop { get; set; }
        int OrgLeft { get; set; }
    }

    internal static class FontSize
    {
        /// <summary>The control's font, same family and style, at the given size.</summary>
        public static void Set(Control control, float size)
        {
            Font font = control.Font;
            control.Font = new Font(font.FontFamily, size, font.Style, font.Unit, font.GdiCharSet);
        }
    }
}
