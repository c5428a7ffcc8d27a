namespace メールのみ.Forms
{
    partial class frmReplyMail
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReplyMail));
            this.btnChangeTo = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.imageList1_30X30 = new System.Windows.Forms.ImageList(this.components);
            this.label3 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxContent = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.tbxTitle = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.label2 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxFrom = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.label1 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxTo = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.lblMsg = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.btnSend = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnClose = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.webTrans = new System.Windows.Forms.WebBrowser();
            this.pnlWheel = new System.Windows.Forms.Panel();
            this.btnWheel = new SYMEDOR.UserClass.WheelButton();
            this.tbxWheel = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlHeaderSide = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlContentSide = new System.Windows.Forms.Panel();
            this.pnlWheel.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlHeaderSide.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlContentSide.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnChangeTo
            // 
            this.btnChangeTo.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnChangeTo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeTo.ImageIndex = 2;
            this.btnChangeTo.ImageList = this.imageList1_30X30;
            this.btnChangeTo.Location = new System.Drawing.Point(12, 48);
            this.btnChangeTo.Name = "btnChangeTo";
            this.btnChangeTo.OrgFontsize = 0F;
            this.btnChangeTo.OrgHeight = 0;
            this.btnChangeTo.OrgLeft = 0;
            this.btnChangeTo.OrgTop = 0;
            this.btnChangeTo.OrgWidth = 0;
            this.btnChangeTo.pFontSize = 14.25F;
            this.btnChangeTo.pHeight = 35;
            this.btnChangeTo.pLeft = 12;
            this.btnChangeTo.pTop = 48;
            this.btnChangeTo.pWidth = 127;
            this.btnChangeTo.Size = new System.Drawing.Size(127, 35);
            this.btnChangeTo.TabIndex = 0;
            this.btnChangeTo.Text = "　　宛先変更";
            this.btnChangeTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeTo.UseVisualStyleBackColor = true;
            this.btnChangeTo.Click += new System.EventHandler(this.btnChangeTo_Click);
            // 
            // imageList1_30X30
            // 
            this.imageList1_30X30.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1_30X30.ImageStream")));
            this.imageList1_30X30.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1_30X30.Images.SetKeyName(0, "メール送信.png");
            this.imageList1_30X30.Images.SetKeyName(1, "閉じる.png");
            this.imageList1_30X30.Images.SetKeyName(2, "アドレス超.png");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(15, 5);
            this.label3.Name = "label3";
            this.label3.OrgFontsize = 0F;
            this.label3.OrgHeight = 0;
            this.label3.OrgLeft = 0;
            this.label3.OrgTop = 0;
            this.label3.OrgWidth = 0;
            this.label3.pFontSize = 12F;
            this.label3.pHeight = 16;
            this.label3.pLeft = 15;
            this.label3.pTop = 5;
            this.label3.pWidth = 42;
            this.label3.Size = new System.Drawing.Size(42, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "本文";
            // 
            // tbxContent
            // 
            this.tbxContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxContent.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxContent.Location = new System.Drawing.Point(85, 0);
            this.tbxContent.Multiline = true;
            this.tbxContent.Name = "tbxContent";
            this.tbxContent.OrgFontsize = 0F;
            this.tbxContent.OrgHeight = 0;
            this.tbxContent.OrgLeft = 0;
            this.tbxContent.OrgTop = 0;
            this.tbxContent.OrgWidth = 0;
            this.tbxContent.pFontSize = 14.25F;
            this.tbxContent.pHeight = 214;
            this.tbxContent.pLeft = 85;
            this.tbxContent.pTop = 0;
            this.tbxContent.pWidth = 798;
            this.tbxContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxContent.Size = new System.Drawing.Size(798, 214);
            this.tbxContent.TabIndex = 1;
            // 
            // tbxTitle
            // 
            this.tbxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxTitle.Location = new System.Drawing.Point(84, 112);
            this.tbxTitle.Name = "tbxTitle";
            this.tbxTitle.OrgFontsize = 0F;
            this.tbxTitle.OrgHeight = 0;
            this.tbxTitle.OrgLeft = 0;
            this.tbxTitle.OrgTop = 0;
            this.tbxTitle.OrgWidth = 0;
            this.tbxTitle.pFontSize = 14.25F;
            this.tbxTitle.pHeight = 26;
            this.tbxTitle.pLeft = 84;
            this.tbxTitle.pTop = 112;
            this.tbxTitle.pWidth = 621;
            this.tbxTitle.Size = new System.Drawing.Size(621, 26);
            this.tbxTitle.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(9, 111);
            this.label2.Name = "label2";
            this.label2.OrgFontsize = 0F;
            this.label2.OrgHeight = 0;
            this.label2.OrgLeft = 0;
            this.label2.OrgTop = 0;
            this.label2.OrgWidth = 0;
            this.label2.pFontSize = 12F;
            this.label2.pHeight = 16;
            this.label2.pLeft = 9;
            this.label2.pTop = 111;
            this.label2.pWidth = 59;
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "タイトル";
            // 
            // tbxFrom
            // 
            this.tbxFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxFrom.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxFrom.Location = new System.Drawing.Point(84, 80);
            this.tbxFrom.Name = "tbxFrom";
            this.tbxFrom.OrgFontsize = 0F;
            this.tbxFrom.OrgHeight = 0;
            this.tbxFrom.OrgLeft = 0;
            this.tbxFrom.OrgTop = 0;
            this.tbxFrom.OrgWidth = 0;
            this.tbxFrom.pFontSize = 14.25F;
            this.tbxFrom.pHeight = 26;
            this.tbxFrom.pLeft = 84;
            this.tbxFrom.pTop = 80;
            this.tbxFrom.pWidth = 621;
            this.tbxFrom.Size = new System.Drawing.Size(621, 26);
            this.tbxFrom.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(9, 51);
            this.label1.Name = "label1";
            this.label1.OrgFontsize = 0F;
            this.label1.OrgHeight = 0;
            this.label1.OrgLeft = 0;
            this.label1.OrgTop = 0;
            this.label1.OrgWidth = 0;
            this.label1.pFontSize = 12F;
            this.label1.pHeight = 16;
            this.label1.pLeft = 9;
            this.label1.pTop = 51;
            this.label1.pWidth = 42;
            this.label1.Size = new System.Drawing.Size(42, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "宛先";
            // 
            // tbxTo
            // 
            this.tbxTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTo.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxTo.Location = new System.Drawing.Point(84, 48);
            this.tbxTo.Name = "tbxTo";
            this.tbxTo.OrgFontsize = 0F;
            this.tbxTo.OrgHeight = 0;
            this.tbxTo.OrgLeft = 0;
            this.tbxTo.OrgTop = 0;
            this.tbxTo.OrgWidth = 0;
            this.tbxTo.pFontSize = 14.25F;
            this.tbxTo.pHeight = 26;
            this.tbxTo.pLeft = 84;
            this.tbxTo.pTop = 48;
            this.tbxTo.pWidth = 621;
            this.tbxTo.Size = new System.Drawing.Size(621, 26);
            this.tbxTo.TabIndex = 3;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMsg.Location = new System.Drawing.Point(7, 80);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.OrgFontsize = 0F;
            this.lblMsg.OrgHeight = 0;
            this.lblMsg.OrgLeft = 0;
            this.lblMsg.OrgTop = 0;
            this.lblMsg.OrgWidth = 0;
            this.lblMsg.pFontSize = 12F;
            this.lblMsg.pHeight = 16;
            this.lblMsg.pLeft = 7;
            this.lblMsg.pTop = 80;
            this.lblMsg.pWidth = 59;
            this.lblMsg.Size = new System.Drawing.Size(59, 16);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "差出人";
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.ImageIndex = 0;
            this.btnSend.ImageList = this.imageList1_30X30;
            this.btnSend.Location = new System.Drawing.Point(10, 5);
            this.btnSend.Name = "btnSend";
            this.btnSend.OrgFontsize = 0F;
            this.btnSend.OrgHeight = 0;
            this.btnSend.OrgLeft = 0;
            this.btnSend.OrgTop = 0;
            this.btnSend.OrgWidth = 0;
            this.btnSend.pFontSize = 14.25F;
            this.btnSend.pHeight = 37;
            this.btnSend.pLeft = 10;
            this.btnSend.pTop = 5;
            this.btnSend.pWidth = 101;
            this.btnSend.Size = new System.Drawing.Size(101, 37);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "　　送信";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 1;
            this.btnClose.ImageList = this.imageList1_30X30;
            this.btnClose.Location = new System.Drawing.Point(12, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.OrgFontsize = 0F;
            this.btnClose.OrgHeight = 0;
            this.btnClose.OrgLeft = 0;
            this.btnClose.OrgTop = 0;
            this.btnClose.OrgWidth = 0;
            this.btnClose.pFontSize = 14.25F;
            this.btnClose.pHeight = 36;
            this.btnClose.pLeft = 12;
            this.btnClose.pTop = 6;
            this.btnClose.pWidth = 127;
            this.btnClose.Size = new System.Drawing.Size(127, 36);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "　　閉じる";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // webTrans
            // 
            this.webTrans.Location = new System.Drawing.Point(96, 75);
            this.webTrans.MinimumSize = new System.Drawing.Size(20, 20);
            this.webTrans.Name = "webTrans";
            this.webTrans.Size = new System.Drawing.Size(78, 30);
            this.webTrans.TabIndex = 2;
            this.webTrans.TabStop = false;
            // 
            // pnlWheel
            // 
            this.pnlWheel.Controls.Add(this.btnWheel);
            this.pnlWheel.Controls.Add(this.tbxWheel);
            this.pnlWheel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWheel.Location = new System.Drawing.Point(0, 0);
            this.pnlWheel.Name = "pnlWheel";
            this.pnlWheel.Size = new System.Drawing.Size(883, 36);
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
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.pnlHeaderSide);
            this.pnlHeader.Controls.Add(this.lblMsg);
            this.pnlHeader.Controls.Add(this.btnSend);
            this.pnlHeader.Controls.Add(this.tbxTo);
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Controls.Add(this.tbxFrom);
            this.pnlHeader.Controls.Add(this.label2);
            this.pnlHeader.Controls.Add(this.tbxTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 36);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(883, 157);
            this.pnlHeader.TabIndex = 1;
            // 
            // pnlHeaderSide
            // 
            this.pnlHeaderSide.Controls.Add(this.btnChangeTo);
            this.pnlHeaderSide.Controls.Add(this.btnClose);
            this.pnlHeaderSide.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlHeaderSide.Location = new System.Drawing.Point(723, 0);
            this.pnlHeaderSide.Name = "pnlHeaderSide";
            this.pnlHeaderSide.Size = new System.Drawing.Size(160, 157);
            this.pnlHeaderSide.TabIndex = 8;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.tbxContent);
            this.pnlContent.Controls.Add(this.pnlContentSide);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 193);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(883, 214);
            this.pnlContent.TabIndex = 51;
            // 
            // pnlContentSide
            // 
            this.pnlContentSide.Controls.Add(this.label3);
            this.pnlContentSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlContentSide.Location = new System.Drawing.Point(0, 0);
            this.pnlContentSide.Name = "pnlContentSide";
            this.pnlContentSide.Size = new System.Drawing.Size(85, 214);
            this.pnlContentSide.TabIndex = 0;
            // 
            // frmReplyMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 407);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.webTrans);
            this.Controls.Add(this.pnlWheel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReplyMail";
            this.Text = "返信メール";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReplyMail_FormClosing);
            this.Load += new System.EventHandler(this.frmReplyMail_Load);
            this.pnlWheel.ResumeLayout(false);
            this.pnlWheel.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlHeaderSide.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlContentSide.ResumeLayout(false);
            this.pnlContentSide.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private UserClass.MyButtonOrgKnowsSize btnChangeTo;
        private UserClass.MyLabelOrgKnowsSize label3;
        private UserClass.MyTextBoxOrgKnowsSize tbxContent;
        private UserClass.MyTextBoxOrgKnowsSize tbxTitle;
        private UserClass.MyLabelOrgKnowsSize label2;
        private UserClass.MyTextBoxOrgKnowsSize tbxFrom;
        private UserClass.MyLabelOrgKnowsSize label1;
        private UserClass.MyTextBoxOrgKnowsSize tbxTo;
        private UserClass.MyLabelOrgKnowsSize lblMsg;
        private UserClass.MyButtonOrgKnowsSize btnSend;
        private UserClass.MyButtonOrgKnowsSize btnClose;
        private System.Windows.Forms.WebBrowser webTrans;
        private System.Windows.Forms.Panel pnlWheel;
        private SYMEDOR.UserClass.WheelButton btnWheel;
        private UserClass.MyTextBoxOrgKnowsSize tbxWheel;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlHeaderSide;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlContentSide;
        private System.Windows.Forms.ImageList imageList1_30X30;
    }
}
