/*
 * Shows a dialog that lists tab names read through tabDAO and lets the user pick one by
 * double-click or type a new one; either way the name goes to tabDAO.Insert together with
 * EMailFrom, and a picked name is handed back in returnString. A zoom percentage held in tbxWheel,
 * changed through btnWheel's wheel hook, scales panel1's controls, the list and the form from
 * baseline sizes taken at the first Load. Each Load reads position and zoom from settingsSingleton
 * and refills the list; closing writes them back and hides the form.
 */
using System;
using System.Linq;
using SYMEDOR.DAOs;
using System.Windows.Forms;
using 東彼コミュメールアプリ.Classes;
using System.Data;
using メールのみ.DAOLayer;
using SYMEDOR.Forms;
using 波佐見弁利v2.DAOs;

namespace メールのみ.Forms
{
    /// <summary>
    /// 振り分け選択ダイアログ
    /// </summary>
    public partial class frmSelectTab : Form
    {
        /// <summary>
        /// Passed to InputForm when a new tab name is asked for.
        /// </summary>
        private frmMailOnly frmmailonly_;

        /// <summary>
        /// Panel and form sizes at 100% zoom, captured at the first Load; frmOrgWidth still being 0
        /// is how Load tells that no baseline exists yet.
        /// </summary>
        private int pnl1OrgHeight;
        private int frmOrgHeight;
        private int frmOrgWidth;
        public frmSelectTab(frmMailOnly frmmailonly)
        {
            InitializeComponent();
            frmmailonly_ = frmmailonly;
        }


        /// <summary>
        /// Stays empty unless a list entry is double-clicked, so an empty value after closing means
        /// nothing was chosen.
        /// </summary>
        public string returnString = string.Empty;


        /// <summary>
        /// Ignores its argument and reads the percentage from tbxWheel instead. Text that does not
        /// parse, or any value of 0 or less, becomes 100, and the rest is clamped to 50–200. For
        /// example, "30" gives 50 and "250" gives 200.
        /// </summary>
        private void ChangeViewRatio(int ratio_org)
        {
            int ratio = 100;
            int.TryParse(tbxWheel.Text, out ratio);
            if (ratio <= 0)
                ratio = 100;
            if (ratio < 50)
                ratio = 50;
            if (ratio > 200)
                ratio = 200;
            // Each size is recomputed from its baseline rather than from its current value, so
            // repeated zooming never compounds. At 150%, a 39-pixel height becomes 58 through
            // integer division, and a 14.25 font becomes 21.375.
            foreach (メールのみ.UserClass.ICtlResizable ctl in panel1.Controls.OfType<メールのみ.UserClass.ICtlResizable>())
            {
                ctl.pHeight = ctl.OrgHeight * ratio / 100;
                ctl.pWidth = ctl.OrgWidth * ratio / 100;
                ctl.pFontSize = ctl.OrgFontsize * ratio / 100;
                ctl.pTop = ctl.OrgTop * ratio / 100;
                ctl.pLeft = ctl.OrgLeft * ratio / 100;
            }

            {
                メールのみ.UserClass.ICtlResizable ctl = this.listTabs;
                {
                    ctl.pHeight = ctl.OrgHeight * ratio / 100;
                    ctl.pWidth = ctl.OrgWidth * ratio / 100;
                    ctl.pFontSize = ctl.OrgFontsize * ratio / 100;
                    ctl.pTop = ctl.OrgTop * ratio / 100;
                    ctl.pLeft = ctl.OrgLeft * ratio / 100;

                    this.panel1.Height = this.pnl1OrgHeight * ratio / 100;
                    this.Height = this.frmOrgHeight * ratio / 100;
                    this.Width = this.frmOrgWidth * ratio / 100;
                    Resize_Form();
                }
            }
        }

        private void Resize_Form()
        {
        }

        /// <summary>
        /// Copies each control's current size, position and font into its Org values. It must run
        /// before ChangeViewRatio, which scales only from those values; if it has not run, they
        /// stay at the designer's 0 and the controls collapse.
        /// </summary>
        private void InitOrgSize()
        {
            foreach (メールのみ.UserClass.ICtlResizable ctl in panel1.Controls.OfType<メールのみ.UserClass.ICtlResizable>())
            {
                ctl.OrgWidth = ctl.pWidth;
                ctl.OrgHeight = ctl.pHeight;
                ctl.OrgFontsize = ctl.pFontSize;
                ctl.OrgTop = ctl.pTop;
                ctl.OrgLeft = ctl.pLeft;
            }

            {
                メールのみ.UserClass.ICtlResizable ctl = this.listTabs;
                {
                    ctl.OrgWidth = ctl.pWidth;
                    ctl.OrgHeight = ctl.pHeight;
                    ctl.OrgFontsize = ctl.pFontSize;
                    ctl.OrgTop = ctl.pTop;
                    ctl.OrgLeft = ctl.pLeft;

                    pnl1OrgHeight = panel1.Height;
                    frmOrgHeight = this.Height;
                    frmOrgWidth = this.Width;
                }
            }
        }

        /// <summary>
        /// 伸縮：用
        /// </summary>
        private void frmSelectTab_Load(object sender, EventArgs e)
        {
            // Runs before the zoom is applied, so a stored ratio placed in tbxWheel is the one
            // used below.
            LoadSize();
            // Under Mono each ShowDialog gives the form a new handle, so Load runs at every
            // showing; the baseline is taken at the first Load only.
            if (frmOrgWidth == 0)
            {
                //サイズ変更前のサイズを取得
                InitOrgSize();

                this.btnWheel.TextBoxForWheel = this.tbxWheel;
                this.btnWheel.OnMouseWheelHook += ChangeViewRatio;

                pnl1OrgHeight = panel1.Height;
                frmOrgHeight = this.Height;
                frmOrgWidth = this.Width;
            }
            // Accepts any stored value from 5 to 1000, but ChangeViewRatio still clamps it to
            // 50–200. A stored 300 shows in the text box but is applied as 200.
            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);
            if (ratio >= 5 && ratio <= 1000)
                ChangeViewRatio(ratio);
            RefleshListTab();
        }
        /// <summary>
        /// 振り分け先候補の取得
        /// </summary>
        public void RefleshListTab()
        {
            // Clears the list first so that refilling it at every Load does not add duplicate
            // entries.
            this.listTabs.Items.Clear();

            DataTable dt = null;
            
            using (DAOContext dao = new DAOContext(AccessConstring.conString))
            {
                dao.OpenConnection();

                tabDAO tabDao = new tabDAO(dao);
                dt = tabDao.selectTabs();

                dao.CloseConnection();
            }
            foreach (DataRow tabRow in dt.Rows)
            {
                // The list holds only the "tabname" column's text; the double-click and new-tab
                // handlers later look the row up again by that name.
                this.listTabs.Items.Add(tabRow["tabname"].ToString());
            }
        }
        /// <summary>
        /// 振分選択
        /// </summary>
        private void listTabs_DoubleClick(object sender, EventArgs e)
        {
            if (this.listTabs.SelectedItem != null)
            {
                string selectedTabName = this.listTabs.SelectedItem.ToString();

                using (DAOContext dao = new DAOContext(AccessConstring.conString))
                {
                    dao.OpenConnection();

                    tabDAO tabDao = new tabDAO(dao);
                    // If no tab with this name exists yet, one is inserted before the second
                    // insert, which is given both the name and EMailFrom.
                    DataTable dt = tabDao.selectTabs(selectedTabName);
                    if (dt.Rows.Count < 1)
                    {
                        tabDao.Insert(selectedTabName);
                        dt = tabDao.selectTabs(selectedTabName);
                    }

                    tabDao.Insert(selectedTabName, this.EMailFrom);

                    dao.CloseConnection();
                }
                returnString = this.listTabs.SelectedItem.ToString();

                this.Close();
            }
        }
        /// <summary>
        /// アクティベート毎に処理
        /// </summary>
        private void frmSelectTab_Activated(object sender, EventArgs e)
        {
            // Clears the previous result each time the form is activated, so a later cancel cannot
            // hand back the name chosen at an earlier showing.
            returnString = string.Empty;
        }
        /// <summary>
        /// 隠し状態にする
        /// </summary>
        private void frmSelectTab_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shown as a dialog, the close ends ShowDialog, which hands the callers back enabled
            // and keeps this instance for the next showing; Load takes the baseline sizes from
            // InitOrgSize at its first run only. An exit or shutdown goes ahead.
            e.Cancel = !this.Modal && e.CloseReason == CloseReason.UserClosing;
            // Saving happens on every close attempt, whether or not the close is cancelled.
            SaveSize();

            this.Hide();
        }

        /// <summary>
        /// Set by the caller before showing the dialog. It is passed to the two-argument
        /// tabDAO.Insert for whichever tab is chosen or created.
        /// </summary>
        public string EMailFrom { get; set; }
        /// <summary>
        /// 振り分け先を手入力
        /// </summary>
        private void btnNewTab_Click(object sender, EventArgs e)
        {
            InputForm inputForm = new InputForm("新規の振り分け先を入力してください。", "", frmmailonly_);
            inputForm.ShowDialog();
            // An empty result means nothing was entered; nothing is written, but the list is
            // refreshed and the dialog closed either way.
            if (inputForm.returnString != string.Empty)
            {
                string newTabname = inputForm.returnString;

                using (DAOContext dao = new DAOContext(AccessConstring.conString))
                {
                    dao.OpenConnection();

                    tabDAO tabDao = new tabDAO(dao);
                    DataTable dt = tabDao.selectTabs(newTabname);
                    if (dt.Rows.Count < 1)
                    {
                        tabDao.Insert(newTabname);
                        dt = tabDao.selectTabs(newTabname);
                    }

                    tabDao.Insert(newTabname, this.EMailFrom);

                    dao.CloseConnection();
                }
            }
            inputForm.Dispose();
            this.RefleshListTab();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadSize()
        {
            // A stored top or left of 0 or less is not applied, so the form keeps the position it
            // would otherwise get.
            int top = 0; settingsSingleton.getValue("KeyFrmSelectTabTop", out top);
            if (top > 0)
            {
                this.Top = top;
            }
            int left = 0; settingsSingleton.getValue("KeyFrmSelectTabLeft", out left);
            if (left > 0)
            {
                this.Left = left;
            }
            // A ratio outside 5–1000 leaves tbxWheel at its current text, which is "100" from the
            // designer on the first showing.
            int ratio = 0; settingsSingleton.getValue("KeyFrmSelectTabRatio", out ratio);
            if (ratio >= 5 && ratio <= 1000)
            {
                this.tbxWheel.Text = ratio.ToString();
            }

        }
        private void SaveSize()
        {
            settingsSingleton.setValue("KeyFrmSelectTabTop", this.Top);
            settingsSingleton.setValue("KeyFrmSelectTabLeft", this.Left);

            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);
            if (ratio >= 5 && ratio <= 1000)
            {
                // An out-of-range or unparsable percentage is not written, so the previously
                // stored ratio survives.
                settingsSingleton.setValue("KeyFrmSelectTabRatio", ratio);
            }
        }
    }
}
