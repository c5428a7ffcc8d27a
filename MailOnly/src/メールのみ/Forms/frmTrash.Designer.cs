namespace メールのみ.Forms
{
    partial class frmTrash
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrash));
            this.listView1 = new System.Windows.Forms.ListView();
            this.受信日時 = new System.Windows.Forms.ColumnHeader();
            this.差出人 = new System.Windows.Forms.ColumnHeader();
            this.タイトル = new System.Windows.Forms.ColumnHeader();
            this.btnDeleteMail = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.imageList1_30x30 = new System.Windows.Forms.ImageList(this.components);
            this.btnUndo = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnClose = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.pnlWheel = new System.Windows.Forms.Panel();
            this.btnWheel = new SYMEDOR.UserClass.WheelButton();
            this.tbxWheel = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlWheel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.受信日時,
            this.差出人,
            this.タイトル});
            this.listView1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(3, 103);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(787, 428);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // 受信日時
            // 
            this.受信日時.Text = "受信日時";
            this.受信日時.Width = 220;
            // 
            // 差出人
            // 
            this.差出人.Text = "差出人";
            this.差出人.Width = 200;
            // 
            // タイトル
            // 
            this.タイトル.Text = "タイトル";
            this.タイトル.Width = 400;
            // 
            // btnDeleteMail
            // 
            this.btnDeleteMail.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeleteMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteMail.ImageIndex = 1;
            this.btnDeleteMail.ImageList = this.imageList1_30x30;
            this.btnDeleteMail.Location = new System.Drawing.Point(159, 3);
            this.btnDeleteMail.Name = "btnDeleteMail";
            this.btnDeleteMail.OrgFontsize = 0F;
            this.btnDeleteMail.OrgHeight = 0;
            this.btnDeleteMail.OrgLeft = 0;
            this.btnDeleteMail.OrgTop = 0;
            this.btnDeleteMail.OrgWidth = 0;
            this.btnDeleteMail.pFontSize = 14.25F;
            this.btnDeleteMail.pHeight = 44;
            this.btnDeleteMail.pLeft = 159;
            this.btnDeleteMail.pTop = 3;
            this.btnDeleteMail.pWidth = 141;
            this.btnDeleteMail.Size = new System.Drawing.Size(141, 44);
            this.btnDeleteMail.TabIndex = 1;
            this.btnDeleteMail.Text = "\u3000\u3000完全に削除";
            this.btnDeleteMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteMail.UseVisualStyleBackColor = true;
            this.btnDeleteMail.Click += new System.EventHandler(this.btnDeleteMail_Click);
            // 
            // imageList1_30x30
            // 
            this.imageList1_30x30.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1_30x30.ImageStream")));
            this.imageList1_30x30.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1_30x30.Images.SetKeyName(0, "メールを元に戻す.png");
            this.imageList1_30x30.Images.SetKeyName(1, "メールを完全に削除.png");
            this.imageList1_30x30.Images.SetKeyName(2, "閉じる.png");
            // 
            // btnUndo
            // 
            this.btnUndo.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUndo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUndo.ImageIndex = 0;
            this.btnUndo.ImageList = this.imageList1_30x30;
            this.btnUndo.Location = new System.Drawing.Point(12, 3);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.OrgFontsize = 0F;
            this.btnUndo.OrgHeight = 0;
            this.btnUndo.OrgLeft = 0;
            this.btnUndo.OrgTop = 0;
            this.btnUndo.OrgWidth = 0;
            this.btnUndo.pFontSize = 14.25F;
            this.btnUndo.pHeight = 44;
            this.btnUndo.pLeft = 12;
            this.btnUndo.pTop = 3;
            this.btnUndo.pWidth = 141;
            this.btnUndo.Size = new System.Drawing.Size(141, 44);
            this.btnUndo.TabIndex = 0;
            this.btnUndo.Text = "\u3000\u3000元に戻す";
            this.btnUndo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUndo.UseVisualStyleBackColor = true;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageList1_30x30;
            this.btnClose.Location = new System.Drawing.Point(637, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.OrgFontsize = 0F;
            this.btnClose.OrgHeight = 0;
            this.btnClose.OrgLeft = 0;
            this.btnClose.OrgTop = 0;
            this.btnClose.OrgWidth = 0;
            this.btnClose.pFontSize = 14.25F;
            this.btnClose.pHeight = 44;
            this.btnClose.pLeft = 637;
            this.btnClose.pTop = 3;
            this.btnClose.pWidth = 141;
            this.btnClose.Size = new System.Drawing.Size(141, 44);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "\u3000\u3000閉じる";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlWheel
            // 
            this.pnlWheel.Controls.Add(this.btnWheel);
            this.pnlWheel.Controls.Add(this.tbxWheel);
            this.pnlWheel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWheel.Location = new System.Drawing.Point(0, 0);
            this.pnlWheel.Name = "pnlWheel";
            this.pnlWheel.Size = new System.Drawing.Size(790, 36);
            this.pnlWheel.TabIndex = 0;
            // 
            // btnWheel
            // 
            this.btnWheel.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnWheel.Location = new System.Drawing.Point(63, 3);
            this.btnWheel.Name = "btnWheel";
            this.btnWheel.OrgFontsize = 0F;
            this.btnWheel.OrgHeight = 0;
            this.btnWheel.OrgLeft = 0;
            this.btnWheel.OrgTop = 0;
            this.btnWheel.OrgWidth = 0;
            this.btnWheel.pFontSize = 8.25F;
            this.btnWheel.pHeight = 32;
            this.btnWheel.pLeft = 63;
            this.btnWheel.pTop = 3;
            this.btnWheel.pWidth = 41;
            this.btnWheel.Size = new System.Drawing.Size(41, 32);
            this.btnWheel.TabIndex = 1;
            this.btnWheel.Text = "↑  ↓";
            this.btnWheel.TextBoxForWheel = null;
            this.btnWheel.UseVisualStyleBackColor = true;
            // 
            // tbxWheel
            // 
            this.tbxWheel.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxWheel.Location = new System.Drawing.Point(12, 4);
            this.tbxWheel.Name = "tbxWheel";
            this.tbxWheel.OrgFontsize = 0F;
            this.tbxWheel.OrgHeight = 0;
            this.tbxWheel.OrgLeft = 0;
            this.tbxWheel.OrgTop = 0;
            this.tbxWheel.OrgWidth = 0;
            this.tbxWheel.pFontSize = 14.25F;
            this.tbxWheel.pHeight = 26;
            this.tbxWheel.pLeft = 12;
            this.tbxWheel.pTop = 4;
            this.tbxWheel.pWidth = 45;
            this.tbxWheel.Size = new System.Drawing.Size(45, 26);
            this.tbxWheel.TabIndex = 0;
            this.tbxWheel.Text = "100";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDeleteMail);
            this.panel1.Controls.Add(this.btnUndo);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(0, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 55);
            this.panel1.TabIndex = 1;
            // 
            // frmTrash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 532);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlWheel);
            this.Controls.Add(this.listView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTrash";
            this.Text = "ゴミ箱";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTrash_FormClosing);
            this.Load += new System.EventHandler(this.frmTrash_Load);
            this.Resize += new System.EventHandler(this.frmTrash_Resize);
            this.pnlWheel.ResumeLayout(false);
            this.pnlWheel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader 受信日時;
        private System.Windows.Forms.ColumnHeader 差出人;
        private System.Windows.Forms.ColumnHeader タイトル;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnDeleteMail;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnUndo;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnClose;
        private System.Windows.Forms.Panel pnlWheel;
        private SYMEDOR.UserClass.WheelButton btnWheel;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxWheel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageList1_30x30;
    }
}
