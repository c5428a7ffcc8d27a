/*
 * Lets the user edit a name and mail address pair, handing the values back through the public Name
 * and EMail fields with Result set to OK, or empty strings with Cancel. On load it restores the
 * saved window position and zoom ratio from settingsSingleton and records each resizable control's
 * starting geometry. It then hooks the wheel button so that scrolling rescales the content panel
 * and the form. Clicking either text box can pop up an on-screen keyboard form just below that
 * box, and position and ratio are written back to settings when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using 波佐見弁利v2.DAOs;
using メールのみ.DAOLayer;
using メールのみ.UserClass;

namespace メールのみ.Forms
{
    public partial class frmUpdateAddress : Form
    {
        /// <summary>
        /// Created once per dialog in the constructor and reused by all three keyboard click
        /// handlers, which each retarget it before showing it.
        /// </summary>
        private SYMEDOR.Forms.frm50_4_form frm50_4_form_ = null;

        /// <summary>
        /// This field hides the inherited Form.Name, so code holding the dialog as a Form or
        /// Control reads the control name instead.
        /// </summary>
        public String Name = String.Empty;
        public String EMail = String.Empty;

        /// <summary>
        /// InitializeComponent must run first so that webTrans exists before it is handed to the
        /// keyboard form.
        /// </summary>
        public frmUpdateAddress(frmMailOnly frmmailonly, String name, String email)
        {
            InitializeComponent();
            frm50_4_form_ = new SYMEDOR.Forms.frm50_4_form(frmmailonly);
            frm50_4_form_.webTrans = this.webTrans;
            Name = name;
            EMail = email;

            this.tbxName.Text = Name;
            this.tbxEmail.Text = EMail;
        }

        /// <summary>
        /// ﾀﾞｲｱﾛｸﾞのﾘｻﾞﾙﾄ
        /// </summary>
        public new DialogResult Result
        {
            get;
            set;
        }

        /// <summary>
        /// Clears both fields so a caller reading them after close gets empty strings, and sets
        /// Result before Close. Only these two handlers assign Result, so closing the window
        /// another way leaves it at DialogResult.None.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Name = String.Empty;
            EMail = String.Empty;
            this.Result = DialogResult.Cancel;
            this.Close();
        }

        private void btnAddMailAddress_Click(object sender, EventArgs e)
        {
            // Copies the text boxes as typed, with no trimming or validation.
            Name = this.tbxName.Text;
            EMail = this.tbxEmail.Text;
            this.Result = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The argument is not used; the ratio is re-read from tbxWheel. Unparsable text leaves 0
        /// and falls back to 100, and the result is then clamped to 50..200, e.g. "30" gives 50 and
        /// "250" gives 200.
        /// </summary>
        private void ChangeViewRatio(Int32 ratio_org)
        {
            int ratio = 100;
            int.TryParse(this.tbxWheel.Text, out ratio);
            if (ratio <= 0)
            {
                ratio = 100;
            }

            if (ratio < 50)
            {
                ratio = 50;
            }

            if (ratio > 200)
            {
                ratio = 200;
            }

            #region pnlContent

            // Only direct children of pnlContent that implement ICtlResizable are rescaled; the
            // wheel controls in panel2 keep their size.
            IEnumerable<ICtlResizable> ictlResizables = from control in this.pnlContent.Controls.OfType<ICtlResizable>() select control;
            foreach (ICtlResizable icr in ictlResizables)
            {
                RatioLimit.ResizeIControlResizable(icr, ratio);
            }

            #endregion

            // Scales from the size captured in Load with integer division, e.g. an original height
            // of 201 at ratio 150 gives 301.
            this.Height = frmOrgHeight * ratio / 100;
            this.Width = frmOrgWidth * ratio / 100;
        }

        private void InitOrgSize()
        {
            IEnumerable<ICtlResizable> ictlResizables = null;

            #region pnlContent

            ictlResizables = from control in this.pnlContent.Controls.OfType<ICtlResizable>() select control;
            foreach (ICtlResizable icr in ictlResizables)
            {
                RatioLimit.InitOrgIControlResizable(icr);
            }

            #endregion
        }

        /// <summary>
        /// Zero until Load captures them, so ChangeViewRatio must not run before that point.
        /// </summary>
        private int frmOrgHeight = 0;
        private int frmOrgWidth = 0;

        private void frmUpdateAddress_Load(object sender, EventArgs e)
        {
            // Order matters: LoadSize puts the saved ratio into tbxWheel, InitOrgSize records
            // unscaled geometry, and the form size is captured before the first rescale.
            LoadSize();

            InitOrgSize();

            this.btnWheel.TextBoxForWheel = this.tbxWheel;
            this.btnWheel.OnMouseWheelHook += new SYMEDOR.UserClass.WheelButton.OnMouseWheelHookDelegate(ChangeViewRatio);
            this.frmOrgHeight = this.Height;
            this.frmOrgWidth = this.Width;

            int ratio = 0;
            int.TryParse(this.tbxWheel.Text, out ratio);
            if (RatioLimit.IsValidRatioValue(ratio))
            {
                ChangeViewRatio(ratio);
            }
            this.tbxEmail.Click += new EventHandler(this.my_softkbd_4_form_click);
            this.tbxName.Click += new EventHandler(this.my_softkbd_4_form_click);
        }

        /// <summary>
        /// Stored Top and Left of zero or less are ignored. A stored ratio is accepted in 5..1000
        /// even though ChangeViewRatio narrows it to 50..200.
        /// </summary>
        private void LoadSize()
        {
            Int32 storedValue = 0;

            settingsSingleton.getValue("KeyFrmUpdateAddressTop", out storedValue);
            if (storedValue > 0)
            {
                this.Top = storedValue;
            }

            settingsSingleton.getValue("KeyFrmUpdateAddressLeft", out storedValue);
            if (storedValue > 0)
            {
                this.Left = storedValue;
            }

            settingsSingleton.getValue("KeyFrmUpdateAddressRatio", out storedValue);
            if (storedValue >= 5 && storedValue <= 1000)
            {
                this.tbxWheel.Text = storedValue.ToString();
            }
        }

        private void SaveSize()
        {
            settingsSingleton.setValue("KeyFrmUpdateAddressTop", this.Top);
            settingsSingleton.setValue("KeyFrmUpdateAddressLeft", this.Left);

            int ratio = 0;
            int.TryParse(this.tbxWheel.Text, out ratio);
            // Saves the raw text value, so "300" is stored as 300 although the display was clamped
            // to 200.
            if (ratio >= 5 && ratio <= 1000)
            {
                settingsSingleton.setValue("KeyFrmUpdateAddressRatio", ratio);
            }
        }


        private void frmUpdateAddress_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSize();
        }

        /// <summary>
        /// Opens the keyboard only when KeyState.isNowLaunchCondition is true. It is placed 64
        /// pixels below the clicked control, whose Top and Left are relative to pnlContent and are
        /// added to the form's screen position.
        /// </summary>
        public void my_softkbd_4_form_click(object sender, System.EventArgs e)
        {
            if (SYMEDOR.Classes.KeyState.isNowLaunchCondition())
            {
                Control ctr = sender as Control;
                if (ctr != null)
                {
                    int wnd = SYMEDOR.UserClass.win32api.GetFocusWindow();
                    frm50_4_form_.lngWndtarget = wnd;
                    frm50_4_form_.textControl = ctr;
                    frm50_4_form_.Top = this.Top + ctr.Top + ctr.Height + 64;
                    frm50_4_form_.Left = this.Left + ctr.Left;
                    frm50_4_form_.Show();
                    frm50_4_form_.Focus();
                }
            }
        }


        /// <summary>
        /// Same placement as my_softkbd_4_form_click but without the launch-condition check.
        /// </summary>
        public void my_softkbd_4_form_click_allways(object sender, System.EventArgs e)
        {
            Control ctr = sender as Control;
            if (ctr != null)
            {
                int wnd = SYMEDOR.UserClass.win32api.GetFocusWindow();
                frm50_4_form_.lngWndtarget = wnd;
                frm50_4_form_.textControl = ctr;
                frm50_4_form_.Top = this.Top + ctr.Top + ctr.Height + 64;
                frm50_4_form_.Left = this.Left + ctr.Left;
                frm50_4_form_.Show();
                frm50_4_form_.Focus();
            }
        }


        public void my_softkbd_4_multilinetextbox(object sender, System.EventArgs e)
        {
            if (SYMEDOR.Classes.KeyState.isNowLaunchCondition())
            {
                Control ctr = sender as Control;
                if (ctr != null)
                {
                    // Anchors the keyboard to the mouse position instead of the control, 64 pixels
                    // below the cursor.
                    Point pnt = System.Windows.Forms.Cursor.Position;

                    int wnd = SYMEDOR.UserClass.win32api.GetFocusWindow();
                    frm50_4_form_.lngWndtarget = wnd;
                    frm50_4_form_.textControl = ctr;
                    frm50_4_form_.Top = pnt.Y + 64;
                    frm50_4_form_.Left = pnt.X;
                    frm50_4_form_.Show();
                    frm50_4_form_.Focus();
                }
            }
        }

    }
}
