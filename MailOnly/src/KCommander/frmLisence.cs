/*
 * Shows the trial start date and lets the user enter a licence key, go on with the trial, or quit.
 * Each button records the choice in the public result field and then closes the form. The form's
 * own DialogResult property is not set by any of these buttons, so the caller has to read result,
 * not the value Show or ShowDialog returns. Closing by the frame skips every handler and leaves
 * result at Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KHRegistory;
using 波佐見弁利v2.DAOs;

namespace KCommander
{
    /// <summary>
    /// The licence dialog: shows when the trial started and takes a licence key (result OK), goes
    /// on with the trial (試用: Retry) or quits (終了, or closing the dialog: Cancel).
    /// </summary>
    public class frmLisence : Form
    {
        public DialogResult result = DialogResult.Cancel;

        private Label lblRegDate;
        private Label lblKey;
        private TextBox tbxKey;
        private Button btnOK;
        private Button btnTrial;
        private Button btnCancel;

        public frmLisence(DateTime regDate)
        {
            InitializeComponent();
            lblRegDate.Text = "試用開始日：" + regDate.ToShortDateString();
        }

        /// <summary>The key is saved encrypted for this machine, where the licence check reads it.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The encryption password joins a fixed string with Environment.MachineName, so
            // decrypting the stored key needs that same machine name.
            settingsSingleton.setValue("KeyLisenceKey", Crypt.EncryptString(tbxKey.Text, "LICENSE_SALT_PLACEHOLDER" + Environment.MachineName));
            result = DialogResult.OK;
            this.Close();
        }

        private void btnTrial_Click(object sender, EventArgs e)
        {
            result = DialogResult.Retry;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            result = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.lblRegDate = new Label { Location = new Point(12, 16), AutoSize = true };
            this.lblKey = new Label { Text = "ライセンスキー", Location = new Point(12, 56), AutoSize = true };
            this.tbxKey = new TextBox { Location = new Point(12, 90), Size = new Size(420, 26) };
            this.btnOK = new Button { Text = "キー入力", Location = new Point(12, 134), Size = new Size(130, 44) };
            this.btnTrial = new Button { Text = "試用", Location = new Point(157, 134), Size = new Size(130, 44) };
            this.btnCancel = new Button { Text = "終了", Location = new Point(302, 134), Size = new Size(130, 44) };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnTrial.Click += new EventHandler(this.btnTrial_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { lblRegDate, lblKey, tbxKey, btnOK, btnTrial, btnCancel });
            this.ClientSize = new Size(444, 192);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ライセンス";
        }
    }
}
