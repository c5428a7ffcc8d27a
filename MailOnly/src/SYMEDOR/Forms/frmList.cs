/*
 * Shows a borderless list popup. Clicking an item copies its text into the text box given to the
 * constructor and hides the popup, and the popup also hides when it loses activation. The caller
 * fills the public listItems before showing it. Because the popup only hides and never closes
 * itself, one instance can be shown again and again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SYMEDOR.Forms
{
    /// <summary>
    /// 一覧から選択した項目を親テキストボックスに設定する画面
    /// </summary>
    public class frmList : System.Windows.Forms.Form
    {
        /// <summary>
        ///親テキストボックス_
        /// </summary>
        private System.Windows.Forms.TextBox parentTextBox_ = null;

        /// <summary>
        /// フレームのコンストラクター
        /// </summary>
        public frmList(System.Windows.Forms.TextBox parentTextBox)
        {
            // The designer controls have to exist before anything else uses listItems.
            this.InitializeComponent();
            this.parentTextBox_ = parentTextBox;
        }

        /// <summary>
        /// listItemsClick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        private void listItems_Click(object sender, EventArgs e)
        {
            // 項目が選択されている場合、親テキストボックスに設定する
            if (this.listItems.SelectedItem != null)
            {
                // A click with no selected item does nothing, and the popup stays open.
                this.parentTextBox_.Text = this.listItems.SelectedItem.ToString();
                // Hide rather than Close keeps the instance and its items for the next showing.
                this.Hide();
            }
        }

        #region "autoHideframe"
        /// <summary>
        /// 非アクティブになったときに画面を隠します。
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnDeactivate(System.EventArgs e)
        {
            base.OnDeactivate(e);

            // With no border and no close box, hiding on deactivation is how a click elsewhere
            // dismisses the popup.
            this.Hide();
        }
        #endregion
        #region "システム生成"
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">リソースを解放する場合はtrue、解放しない場合はfalse</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent in this form never assigns components, so only the base cleanup
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        public System.Windows.Forms.ListBox listItems;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// このメソッドの内容は、Forms エディタで変更しないように注意してください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmList));
            this.listItems = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listItems
            // 
            this.listItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listItems.FormattingEnabled = true;
            this.listItems.ItemHeight = 12;
            this.listItems.Location = new System.Drawing.Point(0, 0);
            this.listItems.Name = "listItems";
            this.listItems.Size = new System.Drawing.Size(284, 262);
            this.listItems.TabIndex = 0;
            this.listItems.Click += this.listItems_Click;
            // 
            // frmList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.listItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmList";
            this.Text = "frmList";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
