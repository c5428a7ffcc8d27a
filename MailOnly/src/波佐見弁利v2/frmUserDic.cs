/*
 * Lets the user view, add and delete user dictionary entries. Every change goes through
 * userdicSingleton, which also rewrites the dictionary file, and then the list is reloaded from
 * the table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using 波佐見弁利v2.DAOs;

namespace 波佐見弁利v2
{
    /// <summary>
    /// 自分辞書の設定: lists the user dictionary's words with their readings, adds and deletes
    /// them. The user's close only hides the form, which the main form shows again.
    /// </summary>
    public class frmUserDic : Form
    {
        private ListView listWords;
        private Label lblReading;
        private TextBox tbxReading;
        private Label lblWord;
        private TextBox tbxWord;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnClose;

        public frmUserDic()
        {
            InitializeComponent();
        }

        private void refleshWords()
        {
            listWords.Items.Clear();
            foreach (DataRow row in userdicSingleton.selectAll().Rows)
            {
                var item = new ListViewItem(new[] { row["読み"].ToString(), row["単語"].ToString() });
                // The row's ID is kept in Tag so that delete can name the entry. The unboxing cast
                // in btnDelete_Click expects it to be an int.
                item.Tag = row["ID"];
                listWords.Items.Add(item);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only empty boxes are refused, so text made only of spaces is accepted.
            if (tbxReading.Text.Length == 0 || tbxWord.Text.Length == 0)
            {
                MessageBox.Show("読みと単語を入力して下さい。");
                return;
            }
            userdicSingleton.addWord(tbxReading.Text, tbxWord.Text);
            tbxReading.Text = "";
            tbxWord.Text = "";
            refleshWords();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (listWords.SelectedItems.Count == 0)
            {
                MessageBox.Show("単語を選択して下さい。");
                return;
            }
            // MultiSelect is off, so the first selected item is the only one.
            userdicSingleton.deleteWord((int)listWords.SelectedItems[0].Tag);
            refleshWords();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void frmUserDic_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled and turned into a hide. Other reasons, such as
            // the application exiting, let the form close.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            this.Hide();
        }

        /// <summary>
        /// Load is raised only before the form is first shown, so showing it again after a hide
        /// does not reload the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.listWords = new ListView { Location = new Point(12, 12), Size = new Size(460, 260), View = View.Details, FullRowSelect = true, GridLines = true, MultiSelect = false };
            this.listWords.Columns.Add("読み", 200);
            this.listWords.Columns.Add("単語", 230);
            this.lblReading = new Label { Text = "読み", Location = new Point(12, 288), AutoSize = true };
            this.tbxReading = new TextBox { Location = new Point(80, 284), Size = new Size(200, 26) };
            this.lblWord = new Label { Text = "単語", Location = new Point(12, 326), AutoSize = true };
            this.tbxWord = new TextBox { Location = new Point(80, 322), Size = new Size(200, 26) };
            this.btnAdd = new Button { Text = "追加", Location = new Point(300, 282), Size = new Size(80, 66) };
            this.btnDelete = new Button { Text = "削除", Location = new Point(392, 282), Size = new Size(80, 66) };
            this.btnClose = new Button { Text = "閉じる", Location = new Point(372, 362), Size = new Size(100, 40) };
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.AddRange(new Control[] { listWords, lblReading, tbxReading, lblWord, tbxWord, btnAdd, btnDelete, btnClose });
            this.ClientSize = new Size(484, 414);
            this.Text = "自分辞書の設定";
            this.Load += (sender, e) => refleshWords();
            this.FormClosing += new FormClosingEventHandler(this.frmUserDic_FormClosing);
        }
    }
}
