using SYMEDOR.UserClass;
using メールのみ.UserClass;

namespace メールのみ.Forms
{
    partial class frmMailForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailForm));
            this.tbxTo = new MyTextBoxOrgKnowsSize();
            this.lblMsg = new MyLabelOrgKnowsSize();
            this.tbxFrom = new MyTextBoxOrgKnowsSize();
            this.label1 = new MyLabelOrgKnowsSize();
            this.tbxTitle = new MyTextBoxOrgKnowsSize();
            this.label2 = new MyLabelOrgKnowsSize();
            this.tbxContent = new MyTextBoxOrgKnowsSize();
            this.label3 = new MyLabelOrgKnowsSize();
            this.btnHenshin = new MyButtonOrgKnowsSize();
            this.imageList1_30X30 = new System.Windows.Forms.ImageList(this.components);
            this.btnClose = new MyButtonOrgKnowsSize();
            this.btnRegistAddress = new MyButtonOrgKnowsSize();
            this.pnlWheel = new System.Windows.Forms.Panel();
            this.btnWheel = new SYMEDOR.UserClass.WheelButton();
            this.tbxWheel = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlContent2 = new System.Windows.Forms.Panel();
            this.pnlContentSide = new System.Windows.Forms.Panel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlHeaderSide = new System.Windows.Forms.Panel();
            this.pnlWheel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlContent2.SuspendLayout();
            this.pnlContentSide.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlHeaderSide.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbxTo
            // 
            this.tbxTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTo.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxTo.Location = new System.Drawing.Point(89, 55);
            this.tbxTo.Name = "tbxTo";
            this.tbxTo.OrgFontsize = 0F;
            this.tbxTo.OrgHeight = 0;
            this.tbxTo.OrgLeft = 0;
            this.tbxTo.OrgTop = 0;
            this.tbxTo.OrgWidth = 0;
            this.tbxTo.pFontSize = 14.25F;
            this.tbxTo.pHeight = 26;
            this.tbxTo.pLeft = 89;
            this.tbxTo.pTop = 55;
            this.tbxTo.pWidth = 593;
            this.tbxTo.Size = new System.Drawing.Size(593, 26);
            this.tbxTo.TabIndex = 3;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMsg.Location = new System.Drawing.Point(12, 87);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.OrgFontsize = 0F;
            this.lblMsg.OrgHeight = 0;
            this.lblMsg.OrgLeft = 0;
            this.lblMsg.OrgTop = 0;
            this.lblMsg.OrgWidth = 0;
            this.lblMsg.pFontSize = 12F;
            this.lblMsg.pHeight = 16;
            this.lblMsg.pLeft = 12;
            this.lblMsg.pTop = 87;
            this.lblMsg.pWidth = 59;
            this.lblMsg.Size = new System.Drawing.Size(59, 16);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "差出人";
            // 
            // tbxFrom
            // 
            this.tbxFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxFrom.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxFrom.Location = new System.Drawing.Point(89, 87);
            this.tbxFrom.Name = "tbxFrom";
            this.tbxFrom.OrgFontsize = 0F;
            this.tbxFrom.OrgHeight = 0;
            this.tbxFrom.OrgLeft = 0;
            this.tbxFrom.OrgTop = 0;
            this.tbxFrom.OrgWidth = 0;
            this.tbxFrom.pFontSize = 14.25F;
            this.tbxFrom.pHeight = 26;
            this.tbxFrom.pLeft = 89;
            this.tbxFrom.pTop = 87;
            this.tbxFrom.pWidth = 593;
            this.tbxFrom.Size = new System.Drawing.Size(593, 26);
            this.tbxFrom.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(14, 58);
            this.label1.Name = "label1";
            this.label1.OrgFontsize = 0F;
            this.label1.OrgHeight = 0;
            this.label1.OrgLeft = 0;
            this.label1.OrgTop = 0;
            this.label1.OrgWidth = 0;
            this.label1.pFontSize = 12F;
            this.label1.pHeight = 16;
            this.label1.pLeft = 14;
            this.label1.pTop = 58;
            this.label1.pWidth = 42;
            this.label1.Size = new System.Drawing.Size(42, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "宛先";
            // 
            // tbxTitle
            // 
            this.tbxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxTitle.Location = new System.Drawing.Point(89, 119);
            this.tbxTitle.Name = "tbxTitle";
            this.tbxTitle.OrgFontsize = 0F;
            this.tbxTitle.OrgHeight = 0;
            this.tbxTitle.OrgLeft = 0;
            this.tbxTitle.OrgTop = 0;
            this.tbxTitle.OrgWidth = 0;
            this.tbxTitle.pFontSize = 14.25F;
            this.tbxTitle.pHeight = 26;
            this.tbxTitle.pLeft = 89;
            this.tbxTitle.pTop = 119;
            this.tbxTitle.pWidth = 593;
            this.tbxTitle.Size = new System.Drawing.Size(593, 26);
            this.tbxTitle.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(14, 118);
            this.label2.Name = "label2";
            this.label2.OrgFontsize = 0F;
            this.label2.OrgHeight = 0;
            this.label2.OrgLeft = 0;
            this.label2.OrgTop = 0;
            this.label2.OrgWidth = 0;
            this.label2.pFontSize = 12F;
            this.label2.pHeight = 16;
            this.label2.pLeft = 14;
            this.label2.pTop = 118;
            this.label2.pWidth = 59;
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "タイトル";
            // 
            // tbxContent
            // 
            this.tbxContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxContent.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxContent.Location = new System.Drawing.Point(87, 0);
            this.tbxContent.Multiline = true;
            this.tbxContent.Name = "tbxContent";
            this.tbxContent.OrgFontsize = 0F;
            this.tbxContent.OrgHeight = 0;
            this.tbxContent.OrgLeft = 0;
            this.tbxContent.OrgTop = 0;
            this.tbxContent.OrgWidth = 0;
            this.tbxContent.pFontSize = 14.25F;
            this.tbxContent.pHeight = 228;
            this.tbxContent.pLeft = 87;
            this.tbxContent.pTop = 0;
            this.tbxContent.pWidth = 789;
            this.tbxContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxContent.Size = new System.Drawing.Size(789, 228);
            this.tbxContent.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(14, 5);
            this.label3.Name = "label3";
            this.label3.OrgFontsize = 0F;
            this.label3.OrgHeight = 0;
            this.label3.OrgLeft = 0;
            this.label3.OrgTop = 0;
            this.label3.OrgWidth = 0;
            this.label3.pFontSize = 12F;
            this.label3.pHeight = 16;
            this.label3.pLeft = 14;
            this.label3.pTop = 5;
            this.label3.pWidth = 42;
            this.label3.Size = new System.Drawing.Size(42, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "本文";
            // 
            // btnHenshin
            // 
            this.btnHenshin.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHenshin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHenshin.ImageIndex = 0;
            this.btnHenshin.ImageList = this.imageList1_30X30;
            this.btnHenshin.Location = new System.Drawing.Point(12, 6);
            this.btnHenshin.Name = "btnHenshin";
            this.btnHenshin.OrgFontsize = 0F;
            this.btnHenshin.OrgHeight = 0;
            this.btnHenshin.OrgLeft = 0;
            this.btnHenshin.OrgTop = 0;
            this.btnHenshin.OrgWidth = 0;
            this.btnHenshin.pFontSize = 14.25F;
            this.btnHenshin.pHeight = 36;
            this.btnHenshin.pLeft = 12;
            this.btnHenshin.pTop = 6;
            this.btnHenshin.pWidth = 92;
            this.btnHenshin.Size = new System.Drawing.Size(92, 36);
            this.btnHenshin.TabIndex = 0;
            this.btnHenshin.Text = "　　返信";
            this.btnHenshin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHenshin.UseVisualStyleBackColor = true;
            this.btnHenshin.Click += new System.EventHandler(this.btnHenshin_Click);
            // 
            // imageList1_30X30
            // 
            this.imageList1_30X30.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1_30X30.ImageStream")));
            this.imageList1_30X30.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1_30X30.Images.SetKeyName(0, "メール返信.png");
            this.imageList1_30X30.Images.SetKeyName(1, "閉じる.png");
            this.imageList1_30X30.Images.SetKeyName(2, "住所追加.png");
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 1;
            this.btnClose.ImageList = this.imageList1_30X30;
            this.btnClose.Location = new System.Drawing.Point(20, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.OrgFontsize = 0F;
            this.btnClose.OrgHeight = 0;
            this.btnClose.OrgLeft = 0;
            this.btnClose.OrgTop = 0;
            this.btnClose.OrgWidth = 0;
            this.btnClose.pFontSize = 14.25F;
            this.btnClose.pHeight = 36;
            this.btnClose.pLeft = 20;
            this.btnClose.pTop = 6;
            this.btnClose.pWidth = 146;
            this.btnClose.Size = new System.Drawing.Size(146, 36);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "　　閉じる";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRegistAddress
            // 
            this.btnRegistAddress.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRegistAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegistAddress.ImageIndex = 2;
            this.btnRegistAddress.ImageList = this.imageList1_30X30;
            this.btnRegistAddress.Location = new System.Drawing.Point(20, 74);
            this.btnRegistAddress.Name = "btnRegistAddress";
            this.btnRegistAddress.OrgFontsize = 0F;
            this.btnRegistAddress.OrgHeight = 0;
            this.btnRegistAddress.OrgLeft = 0;
            this.btnRegistAddress.OrgTop = 0;
            this.btnRegistAddress.OrgWidth = 0;
            this.btnRegistAddress.pFontSize = 14.25F;
            this.btnRegistAddress.pHeight = 41;
            this.btnRegistAddress.pLeft = 20;
            this.btnRegistAddress.pTop = 74;
            this.btnRegistAddress.pWidth = 146;
            this.btnRegistAddress.Size = new System.Drawing.Size(146, 41);
            this.btnRegistAddress.TabIndex = 0;
            this.btnRegistAddress.Text = "　　住所録登録";
            this.btnRegistAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegistAddress.UseVisualStyleBackColor = true;
            this.btnRegistAddress.Click += new System.EventHandler(this.btnRegistAddress_Click);
            // 
            // pnlWheel
            // 
            this.pnlWheel.Controls.Add(this.btnWheel);
            this.pnlWheel.Controls.Add(this.tbxWheel);
            this.pnlWheel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWheel.Location = new System.Drawing.Point(0, 0);
            this.pnlWheel.Name = "pnlWheel";
            this.pnlWheel.Size = new System.Drawing.Size(876, 36);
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
            this.btnWheel.Click += new System.EventHandler(this.btnWheel_Click);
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
            this.panel1.Controls.Add(this.pnlContent2);
            this.panel1.Controls.Add(this.pnlHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(876, 389);
            this.panel1.TabIndex = 25;
            // 
            // pnlContent2
            // 
            this.pnlContent2.Controls.Add(this.tbxContent);
            this.pnlContent2.Controls.Add(this.pnlContentSide);
            this.pnlContent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent2.Location = new System.Drawing.Point(0, 161);
            this.pnlContent2.Name = "pnlContent2";
            this.pnlContent2.Size = new System.Drawing.Size(876, 228);
            this.pnlContent2.TabIndex = 26;
            // 
            // pnlContentSide
            // 
            this.pnlContentSide.Controls.Add(this.label3);
            this.pnlContentSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlContentSide.Location = new System.Drawing.Point(0, 0);
            this.pnlContentSide.Name = "pnlContentSide";
            this.pnlContentSide.Size = new System.Drawing.Size(87, 228);
            this.pnlContentSide.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.pnlHeaderSide);
            this.pnlHeader.Controls.Add(this.btnHenshin);
            this.pnlHeader.Controls.Add(this.tbxTitle);
            this.pnlHeader.Controls.Add(this.lblMsg);
            this.pnlHeader.Controls.Add(this.label2);
            this.pnlHeader.Controls.Add(this.tbxFrom);
            this.pnlHeader.Controls.Add(this.tbxTo);
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(876, 161);
            this.pnlHeader.TabIndex = 0;
            // 
            // pnlHeaderSide
            // 
            this.pnlHeaderSide.Controls.Add(this.btnRegistAddress);
            this.pnlHeaderSide.Controls.Add(this.btnClose);
            this.pnlHeaderSide.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlHeaderSide.Location = new System.Drawing.Point(698, 0);
            this.pnlHeaderSide.Name = "pnlHeaderSide";
            this.pnlHeaderSide.Size = new System.Drawing.Size(178, 161);
            this.pnlHeaderSide.TabIndex = 8;
            // 
            // frmMailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 425);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlWheel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMailForm";
            this.Text = "受信メール";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMailForm_FormClosing);
            this.Load += new System.EventHandler(this.frmMailForm_Load);
            this.pnlWheel.ResumeLayout(false);
            this.pnlWheel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlContent2.ResumeLayout(false);
            this.pnlContent2.PerformLayout();
            this.pnlContentSide.ResumeLayout(false);
            this.pnlContentSide.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlHeaderSide.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private MyTextBoxOrgKnowsSize tbxTo;
        private MyLabelOrgKnowsSize lblMsg;
        private MyTextBoxOrgKnowsSize tbxFrom;
        private MyLabelOrgKnowsSize label1;
        private MyTextBoxOrgKnowsSize tbxTitle;
        private MyLabelOrgKnowsSize label2;
        private MyTextBoxOrgKnowsSize tbxContent;
        private MyLabelOrgKnowsSize label3;
        private MyButtonOrgKnowsSize btnHenshin;
        private MyButtonOrgKnowsSize btnClose;
        private MyButtonOrgKnowsSize btnRegistAddress;
        private System.Windows.Forms.Panel pnlWheel;
        private WheelButton btnWheel;
        private MyTextBoxOrgKnowsSize tbxWheel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlHeaderSide;
        private System.Windows.Forms.Panel pnlContentSide;
        private System.Windows.Forms.Panel pnlContent2;
        private System.Windows.Forms.ImageList imageList1_30X30;
    }
}
