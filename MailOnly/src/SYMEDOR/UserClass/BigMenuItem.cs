using System.Drawing;
using System.Windows.Forms;

namespace SYMEDOR.UserClass
{
    /// <summary>
    /// A menu item drawn in a large font, with a mark before it when checked.
    /// </summary>
    public class BigMenuItem : MenuItem
    {
        private static readonly Font BigFont = new Font("MS UI Gothic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
        private const int MarkWidth = 32;

        public BigMenuItem(string text) : base(text)
        {
            this.OwnerDraw = true;
            this.MeasureItem += new MeasureItemEventHandler(this.BigMenuItem_MeasureItem);
            this.DrawItem += new DrawItemEventHandler(this.BigMenuItem_DrawItem);
        }

        private void BigMenuItem_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            Size size = TextRenderer.MeasureText(this.Text, BigFont);
            e.ItemWidth = size.Width + MarkWidth;
            e.ItemHeight = size.Height + 8;
        }

        private void BigMenuItem_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            Color color = selected ? SystemColors.HighlightText : SystemColors.MenuText;
            Rectangle bounds = e.Bounds;
            if (this.Checked)
            {
                TextRenderer.DrawText(e.Graphics, "✔", BigFont, new Point(bounds.Left + 4, bounds.Top + 4), color);
            }
            TextRenderer.DrawText(e.Graphics, this.Text, BigFont, new Point(bounds.Left + MarkWidth, bounds.Top + 4), color);
        }
    }

    /// <summary>A big menu item that turns its check on or off when clicked, before the handlers run.</summary>
    public class BigCheckMenuItem : BigMenuItem
    {
        public BigCheckMenuItem(string text) : base(text)
        {
        }

        protected override void OnClick(System.EventArgs e)
        {
            this.Checked = !this.Checked;
            base.OnClick(e);
        }
    }

    /// <summary>
    /// A big menu item of a radio group: a click checks it and unchecks the rest of
    /// GroupMenuItems before the handlers run.
    /// </summary>
    public class BigRadioCheckItem : BigMenuItem
    {
        public BigRadioCheckItem[] GroupMenuItems { get; set; }

        public BigRadioCheckItem(string text) : base(text)
        {
            this.RadioCheck = true;
        }

        protected override void OnClick(System.EventArgs e)
        {
            foreach (BigRadioCheckItem item in GroupMenuItems)
            {
                item.Checked = item == this;
            }
            base.OnClick(e);
        }
    }
}
