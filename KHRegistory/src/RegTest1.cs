/*
 * Passes a license key, a day count and the registry path built from lblRegKey and tbxRegKeyPart
 * to RegJudge, showing its result.
 */
using System;
using System.Windows.Forms;

namespace KHRegistory
{
    public partial class RegTest1 : Form
    {
        public RegTest1()
        {
            InitializeComponent();
        }

        private void btnJudge_Click(object sender, EventArgs e)
        {
            int i = 0;
            // Non-numeric input leaves the count 0.
            int.TryParse(tbxJudgeTerm.Text, out i);

            RegJudge rj = new RegJudge { registoryKey = lblRegKey.Text + tbxRegKeyPart.Text };

           MessageBox.Show(rj.juedge(tbxLisenceKey.Text,i).ToString());
        }
    }
}
