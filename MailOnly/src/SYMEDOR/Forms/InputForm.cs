/*
 * A one-line text prompt that lends the on-screen keyboard to its text box. The constructor fills
 * the label and default text, and builds its own frm50_4_form tied to the main form. A click on
 * the box places that keyboard just below the box and shows it when KeyState allows. Both buttons
 * set returnString and hide the keyboard before closing, so it does not stay on screen after the
 * prompt is gone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SYMEDOR.Classes;
using SYMEDOR.UserClass;

namespace SYMEDOR.Forms
{
    /// <summary>
    /// Asks for one line of text: returnString holds it after OK, and is empty when cancelled.
    /// A click on the text box opens the on-screen keyboard, as in the other forms.
    /// </summary>
    public class InputForm : Form
    {
        public string returnString = string.Empty;

        private frm50_4_form frm50_4_form_;
        private Label lblMessage;
        private TextBox tbxInput;
        private Button btnOK;
        private Button btnCancel;

        public InputForm(string message, string defaultText, メールのみ.frmMailOnly mainForm)
        {
            InitializeComponent();
            lblMessage.Text = message;
            tbxInput.Text = defaultText;
            // Each prompt builds its own keyboard instance, so no typed candidate text carries
            // over from other forms.
            frm50_4_form_ = new frm50_4_form(mainForm);
            tbxInput.Click += new EventHandler(this.my_softkbd_4_form_click);
        }

        private void my_softkbd_4_form_click(object sender, EventArgs e)
        {
            if (KeyState.isNowLaunchCondition())
            {
                // The keyboard is pointed at the currently focused window's handle and at this
                // text box before it is shown.
                frm50_4_form_.lngWndtarget = win32api.GetFocusWindow();
                frm50_4_form_.textControl = tbxInput;
                // These are screen coordinates: the form's top, plus the box's offset and height,
                // plus 64 px. With the form at 100, a box top of 70 and a height of 26, the
                // keyboard opens at 260.
                frm50_4_form_.Top = this.Top + tbxInput.Top + tbxInput.Height + 64;
                frm50_4_form_.Left = this.Left + tbxInput.Left;
                frm50_4_form_.Show();
                frm50_4_form_.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            returnString = tbxInput.Text;
            frm50_4_form_.Hide();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel resets the text to empty, so edits typed before cancelling are not returned.
            returnString = string.Empty;
            frm50_4_form_.Hide();
            this.Close();
        }

        private void InitializeComponent()
        {
            this.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.lblMessage = new Label { Location = new Point(12, 16), Size = new Size(520, 48) };
            this.tbxInput = new TextBox { Location = new Point(12, 70), Size = new Size(520, 26) };
            this.btnOK = new Button { Text = "OK", Location = new Point(292, 112), Size = new Size(112, 44) };
            this.btnCancel = new Button { Text = "キャンセル", Location = new Point(420, 112), Size = new Size(112, 44) };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { lblMessage, tbxInput, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.ClientSize = new Size(544, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "入力";
        }
    }
}
