namespace メールのみ.Forms
{
    partial class frmUpdateAddress
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateAddress));
            this.btnWheel = new SYMEDOR.UserClass.WheelButton();
            this.tbxWheel = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.btnClose = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnAddMailAddress = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.label2 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.label1 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxEmail = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.tbxName = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.webTrans = new System.Windows.Forms.WebBrowser();
            this.panel2.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWheel
            // 
            this.btnWheel.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnWheel.Location = new System.Drawing.Point(66, 8);
            this.btnWheel.Name = "btnWheel";
            this.btnWheel.OrgFontsize = 0F;
            this.btnWheel.OrgHeight = 0;
            this.btnWheel.OrgLeft = 0;
            this.btnWheel.OrgTop = 0;
            this.btnWheel.OrgWidth = 0;
            this.btnWheel.pFontSize = 8.25F;
            this.btnWheel.pHeight = 32;
            this.btnWheel.pLeft = 66;
            this.btnWheel.pTop = 8;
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
            this.tbxWheel.Location = new System.Drawing.Point(15, 9);
            this.tbxWheel.Name = "tbxWheel";
            this.tbxWheel.OrgFontsize = 0F;
            this.tbxWheel.OrgHeight = 0;
            this.tbxWheel.OrgLeft = 0;
            this.tbxWheel.OrgTop = 0;
            this.tbxWheel.OrgWidth = 0;
            this.tbxWheel.pFontSize = 14.25F;
            this.tbxWheel.pHeight = 26;
            this.tbxWheel.pLeft = 15;
            this.tbxWheel.pTop = 9;
            this.tbxWheel.pWidth = 45;
            this.tbxWheel.Size = new System.Drawing.Size(45, 26);
            this.tbxWheel.TabIndex = 0;
            this.tbxWheel.Text = "100";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 1;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(672, 76);
            this.btnClose.Name = "btnClose";
            this.btnClose.OrgFontsize = 0F;
            this.btnClose.OrgHeight = 0;
            this.btnClose.OrgLeft = 0;
            this.btnClose.OrgTop = 0;
            this.btnClose.OrgWidth = 0;
            this.btnClose.pFontSize = 14.25F;
            this.btnClose.pHeight = 39;
            this.btnClose.pLeft = 672;
            this.btnClose.pTop = 76;
            this.btnClose.pWidth = 146;
            this.btnClose.Size = new System.Drawing.Size(146, 39);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "　　キャンセル";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "更新.png");
            this.imageList1.Images.SetKeyName(1, "閉じる.png");
            // 
            // btnAddMailAddress
            // 
            this.btnAddMailAddress.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddMailAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddMailAddress.ImageIndex = 0;
            this.btnAddMailAddress.ImageList = this.imageList1;
            this.btnAddMailAddress.Location = new System.Drawing.Point(5, 76);
            this.btnAddMailAddress.Name = "btnAddMailAddress";
            this.btnAddMailAddress.OrgFontsize = 0F;
            this.btnAddMailAddress.OrgHeight = 0;
            this.btnAddMailAddress.OrgLeft = 0;
            this.btnAddMailAddress.OrgTop = 0;
            this.btnAddMailAddress.OrgWidth = 0;
            this.btnAddMailAddress.pFontSize = 14.25F;
            this.btnAddMailAddress.pHeight = 39;
            this.btnAddMailAddress.pLeft = 5;
            this.btnAddMailAddress.pTop = 76;
            this.btnAddMailAddress.pWidth = 157;
            this.btnAddMailAddress.Size = new System.Drawing.Size(157, 39);
            this.btnAddMailAddress.TabIndex = 4;
            this.btnAddMailAddress.Text = "　　住所更新";
            this.btnAddMailAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddMailAddress.UseVisualStyleBackColor = true;
            this.btnAddMailAddress.Click += new System.EventHandler(this.btnAddMailAddress_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(2, 49);
            this.label2.Name = "label2";
            this.label2.OrgFontsize = 0F;
            this.label2.OrgHeight = 0;
            this.label2.OrgLeft = 0;
            this.label2.OrgTop = 0;
            this.label2.OrgWidth = 0;
            this.label2.pFontSize = 12F;
            this.label2.pHeight = 16;
            this.label2.pLeft = 2;
            this.label2.pTop = 49;
            this.label2.pWidth = 82;
            this.label2.Size = new System.Drawing.Size(82, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "メール住所";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(2, 17);
            this.label1.Name = "label1";
            this.label1.OrgFontsize = 0F;
            this.label1.OrgHeight = 0;
            this.label1.OrgLeft = 0;
            this.label1.OrgTop = 0;
            this.label1.OrgWidth = 0;
            this.label1.pFontSize = 12F;
            this.label1.pHeight = 16;
            this.label1.pLeft = 2;
            this.label1.pTop = 17;
            this.label1.pWidth = 42;
            this.label1.Size = new System.Drawing.Size(42, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "名前";
            // 
            // tbxEmail
            // 
            this.tbxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxEmail.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxEmail.Location = new System.Drawing.Point(90, 44);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.OrgFontsize = 0F;
            this.tbxEmail.OrgHeight = 0;
            this.tbxEmail.OrgLeft = 0;
            this.tbxEmail.OrgTop = 0;
            this.tbxEmail.OrgWidth = 0;
            this.tbxEmail.pFontSize = 14.25F;
            this.tbxEmail.pHeight = 26;
            this.tbxEmail.pLeft = 90;
            this.tbxEmail.pTop = 44;
            this.tbxEmail.pWidth = 728;
            this.tbxEmail.Size = new System.Drawing.Size(728, 26);
            this.tbxEmail.TabIndex = 3;
            // 
            // tbxName
            // 
            this.tbxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxName.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxName.Location = new System.Drawing.Point(90, 7);
            this.tbxName.Name = "tbxName";
            this.tbxName.OrgFontsize = 0F;
            this.tbxName.OrgHeight = 0;
            this.tbxName.OrgLeft = 0;
            this.tbxName.OrgTop = 0;
            this.tbxName.OrgWidth = 0;
            this.tbxName.pFontSize = 14.25F;
            this.tbxName.pHeight = 26;
            this.tbxName.pLeft = 90;
            this.tbxName.pTop = 7;
            this.tbxName.pWidth = 728;
            this.tbxName.Size = new System.Drawing.Size(728, 26);
            this.tbxName.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnWheel);
            this.panel2.Controls.Add(this.tbxWheel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(849, 47);
            this.panel2.TabIndex = 4;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.webTrans);
            this.pnlContent.Controls.Add(this.btnClose);
            this.pnlContent.Controls.Add(this.tbxName);
            this.pnlContent.Controls.Add(this.btnAddMailAddress);
            this.pnlContent.Controls.Add(this.tbxEmail);
            this.pnlContent.Controls.Add(this.label2);
            this.pnlContent.Controls.Add(this.label1);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 47);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(849, 126);
            this.pnlContent.TabIndex = 5;
            // 
            // webTrans
            // 
            this.webTrans.Location = new System.Drawing.Point(544, 59);
            this.webTrans.MinimumSize = new System.Drawing.Size(20, 20);
            this.webTrans.Name = "webTrans";
            this.webTrans.Size = new System.Drawing.Size(68, 33);
            this.webTrans.TabIndex = 7;
            this.webTrans.TabStop = false;
            this.webTrans.Visible = false;
            // 
            // frmUpdateAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 173);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUpdateAddress";
            this.Text = "住所更新";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUpdateAddress_FormClosing);
            this.Load += new System.EventHandler(this.frmUpdateAddress_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SYMEDOR.UserClass.WheelButton btnWheel;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxWheel;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnClose;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnAddMailAddress;
        private メールのみ.UserClass.MyLabelOrgKnowsSize label2;
        private メールのみ.UserClass.MyLabelOrgKnowsSize label1;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxEmail;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxName;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.WebBrowser webTrans;
    }
}
