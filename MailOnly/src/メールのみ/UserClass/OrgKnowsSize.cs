/*
 * Subclasses several WinForms control types so that zoom code can read and set their size,
 * position and font through ICtlResizable. The p* properties forward straight to the control's own
 * Height, Width, Top, Left and Font. The Org* properties only hold a 100 % baseline, which a
 * caller copies in before scaling and then multiplies by the ratio. The tab page variant carries
 * only the font pair.
 */
using System.Windows.Forms;

namespace メールのみ.UserClass
{
    /// <summary>Zoomable button.</summary>
    public class MyButtonOrgKnowsSize : Button, ICtlResizable
    {
        /// <summary>
        /// Writes go straight to the control, so a get right after a set returns whatever size the
        /// control accepted.
        /// </summary>
        public int pHeight { get { return Height; } set { Height = value; } }
        public int pWidth { get { return Width; } set { Width = value; } }
        public int pTop { get { return Top; } set { Top = value; } }
        public int pLeft { get { return Left; } set { Left = value; } }
        /// <summary>
        /// Font.Size is in the font's own Unit, and FontSize.Set keeps that Unit, so OrgFontsize
        /// and every scaled size stay in the same unit.
        /// </summary>
        public float pFontSize { get { return Font.Size; } set { FontSize.Set(this, value); } }
        /// <summary>
        /// The Org* values are plain stores that start at 0 and change only when assigned. Scaling
        /// from them before a baseline is copied in gives zero sizes.
        /// </summary>
        public float OrgFontsize { get; set; }
        public int OrgWidth { get; set; }
        public int OrgHeight { get; set; }
        public int OrgTop { get; set; }
        public int OrgLeft { get; set; }
    }

    /// <summary>Zoomable text box.</summary>
    public class MyTextBoxOrgKnowsSize : TextBox, ICtlResizable
    {
        /// <summary>
        /// A single-line TextBox with AutoSize on takes its height from its font, so a pHeight set
        /// here can be replaced when the font changes.
        /// </summary>
        public int pHeight { get { return Height; } set { Height = value; } }
        public int pWidth { get { return Width; } set { Width = value; } }
        public int pTop { get { return Top; } set { Top = value; } }
        public int pLeft { get { return Left; } set { Left = value; } }
        public float pFontSize { get { return Font.Size; } set { FontSize.Set(this, value); } }
        public float OrgFontsize { get; set; }
        public int OrgWidth { get; set; }
        public int OrgHeight { get; set; }
        public int OrgTop { get; set; }
        public int OrgLeft { get; set; }
    }

    /// <summary>Zoomable label.</summary>
    public class MyLabelOrgKnowsSize : Label, ICtlResizable
    {
        /// <summary>
        /// With AutoSize on, a Label resizes itself to its text when its font changes. The zoom
        /// loops set pFontSize after pHeight and pWidth, so that automatic size wins.
        /// </summary>
        public int pHeight { get { return Height; } set { Height = value; } }
        public int pWidth { get { return Width; } set { Width = value; } }
        public int pTop { get { return Top; } set { Top = value; } }
        public int pLeft { get { return Left; } set { Left = value; } }
        public float pFontSize { get { return Font.Size; } set { FontSize.Set(this, value); } }
        public float OrgFontsize { get; set; }
        public int OrgWidth { get; set; }
        public int OrgHeight { get; set; }
        public int OrgTop { get; set; }
        public int OrgLeft { get; set; }
    }

    /// <summary>Zoomable check box.</summary>
    public class MyCheckBoxOrgKnowsSize : CheckBox, ICtlResizable
    {
        /// <summary>
        /// The same AutoSize rule as for the label applies to a check box.
        /// </summary>
        public int pHeight { get { return Height; } set { Height = value; } }
        public int pWidth { get { return Width; } set { Width = value; } }
        public int pTop { get { return Top; } set { Top = value; } }
        public int pLeft { get { return Left; } set { Left = value; } }
        public float pFontSize { get { return Font.Size; } set { FontSize.Set(this, value); } }
        public float OrgFontsize { get; set; }
        public int OrgWidth { get; set; }
        public int OrgHeight { get; set; }
        public int OrgTop { get; set; }
        public int OrgLeft { get; set; }
    }

    /// <summary>Zoomable list box.</summary>
    public class MyListBoxOrgKnowsSize : ListBox, ICtlResizable
    {
        /// <summary>
        /// With IntegralHeight on, a ListBox rounds its height to whole items, so pHeight can read
        /// back smaller than the value set.
        /// </summary>
        public int pHeight { get { return Height; } set { Height = value; } }
        public int pWidth { get { return Width; } set { Width = value; } }
        public int pTop { get { return Top; } set { Top = value; } }
        public int pLeft { get { return Left; } set { Left = value; } }
        public float pFontSize { get { return Font.Size; } set { FontSize.Set(this, value); } }
        public float OrgFontsize { get; set; }
        public int OrgWidth { get; set; }
        public int OrgHeight { get; set; }
        public int OrgTop { get; set; }
        public int OrgLeft { get; set; }
    }

    /// <summary>Zoomable combo box.</summary>
    public class MyComboBoxOrgKnowsSize : ComboBox, ICtlResizable
    {
        public int pHeight { get { return Height; } set { Height = value; } }
        public int pWidth { get { return Width; } set { Width = value; } }
        public int pTop { get { return Top; } set { Top = value; } }
        public int pLeft { get { return Left; } set { Left = value; } }
        public float pFontSize { get { return Font.Size; } set { FontSize.Set(this, value); } }
        public float OrgFontsize { get; set; }
        public int OrgWidth { get; set; }
        public int OrgHeight { get; set; }
        public int OrgTop { get; set; }
        public int OrgLeft { get; set; }
    }

    /// <summary>Zoomable panel.</summary>
    public class MyPanelOrgKnowsSize : Panel, ICtlResizable
    {
        /// <summary>
        /// A panel's font is ambient, so child controls that have not set their own font also take
        /// the new size from pFontSize.
        /// </summary>
        public int pHeight { get { return Height; } set { Height = value; } }
        public int pWidth { get { return Width; } set { Width = value; } }
        public int pTop { get { return Top; } set { Top = value; } }
        public int pLeft { get { return Left; } set { Left = value; } }
        public float pFontSize { get { return Font.Size; } set { FontSize.Set(this, value); } }
        public float OrgFontsize { get; set; }
        public int OrgWidth { get; set; }
        public int OrgHeight { get; set; }
        public int OrgTop { get; set; }
        public int OrgLeft { get; set; }
    }

    /// <summary>Keyboard page whose caption font size is stored at 100 %.</summary>
    public class MyTabPageOrgKnowsSize : TabPage
    {
        /// <summary>
        /// This page does not implement ICtlResizable, so loops over OfType&lt;ICtlResizable&gt;
        /// skip it, and only its font is stored and scaled.
        /// </summary>
        public float pFontSize { get { return Font.Size; } set { FontSize.Set(this, value); } }
        public float OrgFontsize { get; set; }
    }
}
