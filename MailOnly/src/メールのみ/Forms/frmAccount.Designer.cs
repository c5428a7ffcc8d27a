namespace メールのみ.Forms
{
    partial class frmAccount
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccount));
            this.label1 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxEmail = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.label2 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxPassword = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.label3 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxMailServerHostname = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.label4 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxSMTPPortNo = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.btnEdit = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.imageList1_30x30 = new System.Windows.Forms.ImageList(this.components);
            this.btnUpdate = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnClose = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.webTrans = new System.Windows.Forms.WebBrowser();
            this.pnlWheel = new System.Windows.Forms.Panel();
            this.btnWheel = new SYMEDOR.UserClass.WheelButton();
            this.tbxWheel = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbxPopPortNo = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.myLabelOrgKnowsSize4 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxSMTPPass = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.myLabelOrgKnowsSize3 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxSMTPID = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.myLabelOrgKnowsSize2 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxUserName = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.myLabelOrgKnowsSize1 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.chkIsSMTPAuth = new メールのみ.UserClass.MyCheckBoxOrgKnowsSize();
            this.pnlWheel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(24, 63);
            this.label1.Name = "label1";
            this.label1.OrgFontsize = 0F;
            this.label1.OrgHeight = 0;
            this.label1.OrgLeft = 0;
            this.label1.OrgTop = 0;
            this.label1.OrgWidth = 0;
            this.label1.pFontSize = 12F;
            this.label1.pHeight = 16;
            this.label1.pLeft = 24;
            this.label1.pTop = 63;
            this.label1.pWidth = 82;
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "メール住所";
            // 
            // tbxEmail
            // 
            this.tbxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxEmail.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxEmail.Location = new System.Drawing.Point(145, 58);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.OrgFontsize = 0F;
            this.tbxEmail.OrgHeight = 0;
            this.tbxEmail.OrgLeft = 0;
            this.tbxEmail.OrgTop = 0;
            this.tbxEmail.OrgWidth = 0;
            this.tbxEmail.pFontSize = 14.25F;
            this.tbxEmail.pHeight = 26;
            this.tbxEmail.pLeft = 145;
            this.tbxEmail.pTop = 58;
            this.tbxEmail.pWidth = 547;
            this.tbxEmail.Size = new System.Drawing.Size(547, 26);
            this.tbxEmail.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(24, 127);
            this.label2.Name = "label2";
            this.label2.OrgFontsize = 0F;
            this.label2.OrgHeight = 0;
            this.label2.OrgLeft = 0;
            this.label2.OrgTop = 0;
            this.label2.OrgWidth = 0;
            this.label2.pFontSize = 12F;
            this.label2.pHeight = 16;
            this.label2.pLeft = 24;
            this.label2.pTop = 127;
            this.label2.pWidth = 75;
            this.label2.Size = new System.Drawing.Size(75, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "パスワード";
            // 
            // tbxPassword
            // 
            this.tbxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPassword.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxPassword.Location = new System.Drawing.Point(145, 122);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.OrgFontsize = 0F;
            this.tbxPassword.OrgHeight = 0;
            this.tbxPassword.OrgLeft = 0;
            this.tbxPassword.OrgTop = 0;
            this.tbxPassword.OrgWidth = 0;
            this.tbxPassword.PasswordChar = '*';
            this.tbxPassword.pFontSize = 14.25F;
            this.tbxPassword.pHeight = 26;
            this.tbxPassword.pLeft = 145;
            this.tbxPassword.pTop = 122;
            this.tbxPassword.pWidth = 547;
            this.tbxPassword.Size = new System.Drawing.Size(547, 26);
            this.tbxPassword.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(24, 159);
            this.label3.Name = "label3";
            this.label3.OrgFontsize = 0F;
            this.label3.OrgHeight = 0;
            this.label3.OrgLeft = 0;
            this.label3.OrgTop = 0;
            this.label3.OrgWidth = 0;
            this.label3.pFontSize = 12F;
            this.label3.pHeight = 16;
            this.label3.pLeft = 24;
            this.label3.pTop = 159;
            this.label3.pWidth = 122;
            this.label3.Size = new System.Drawing.Size(122, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "メールサーバー名";
            // 
            // tbxMailServerHostname
            // 
            this.tbxMailServerHostname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMailServerHostname.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxMailServerHostname.Location = new System.Drawing.Point(145, 154);
            this.tbxMailServerHostname.Name = "tbxMailServerHostname";
            this.tbxMailServerHostname.OrgFontsize = 0F;
            this.tbxMailServerHostname.OrgHeight = 0;
            this.tbxMailServerHostname.OrgLeft = 0;
            this.tbxMailServerHostname.OrgTop = 0;
            this.tbxMailServerHostname.OrgWidth = 0;
            this.tbxMailServerHostname.pFontSize = 14.25F;
            this.tbxMailServerHostname.pHeight = 26;
            this.tbxMailServerHostname.pLeft = 145;
            this.tbxMailServerHostname.pTop = 154;
            this.tbxMailServerHostname.pWidth = 547;
            this.tbxMailServerHostname.Size = new System.Drawing.Size(547, 26);
            this.tbxMailServerHostname.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(24, 313);
            this.label4.Name = "label4";
            this.label4.OrgFontsize = 0F;
            this.label4.OrgHeight = 0;
            this.label4.OrgLeft = 0;
            this.label4.OrgTop = 0;
            this.label4.OrgWidth = 0;
            this.label4.pFontSize = 12F;
            this.label4.pHeight = 16;
            this.label4.pLeft = 24;
            this.label4.pTop = 313;
            this.label4.pWidth = 99;
            this.label4.Size = new System.Drawing.Size(99, 16);
            this.label4.TabIndex = 18;
            this.label4.Text = "SMTP ポート";
            // 
            // tbxSMTPPortNo
            // 
            this.tbxSMTPPortNo.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxSMTPPortNo.Location = new System.Drawing.Point(145, 308);
            this.tbxSMTPPortNo.Name = "tbxSMTPPortNo";
            this.tbxSMTPPortNo.OrgFontsize = 0F;
            this.tbxSMTPPortNo.OrgHeight = 0;
            this.tbxSMTPPortNo.OrgLeft = 0;
            this.tbxSMTPPortNo.OrgTop = 0;
            this.tbxSMTPPortNo.OrgWidth = 0;
            this.tbxSMTPPortNo.pFontSize = 14.25F;
            this.tbxSMTPPortNo.pHeight = 26;
            this.tbxSMTPPortNo.pLeft = 145;
            this.tbxSMTPPortNo.pTop = 308;
            this.tbxSMTPPortNo.pWidth = 168;
            this.tbxSMTPPortNo.Size = new System.Drawing.Size(168, 26);
            this.tbxSMTPPortNo.TabIndex = 19;
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.ImageIndex = 0;
            this.btnEdit.ImageList = this.imageList1_30x30;
            this.btnEdit.Location = new System.Drawing.Point(27, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.OrgFontsize = 0F;
            this.btnEdit.OrgHeight = 0;
            this.btnEdit.OrgLeft = 0;
            this.btnEdit.OrgTop = 0;
            this.btnEdit.OrgWidth = 0;
            this.btnEdit.pFontSize = 14.25F;
            this.btnEdit.pHeight = 38;
            this.btnEdit.pLeft = 27;
            this.btnEdit.pTop = 6;
            this.btnEdit.pWidth = 93;
            this.btnEdit.Size = new System.Drawing.Size(93, 38);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "　　編集";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // imageList1_30x30
            // 
            this.imageList1_30x30.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1_30x30.ImageStream")));
            this.imageList1_30x30.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1_30x30.Images.SetKeyName(0, "編集.png");
            this.imageList1_30x30.Images.SetKeyName(1, "更新.png");
            this.imageList1_30x30.Images.SetKeyName(2, "閉じる.png");
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.ImageIndex = 1;
            this.btnUpdate.ImageList = this.imageList1_30x30;
            this.btnUpdate.Location = new System.Drawing.Point(126, 6);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.OrgFontsize = 0F;
            this.btnUpdate.OrgHeight = 0;
            this.btnUpdate.OrgLeft = 0;
            this.btnUpdate.OrgTop = 0;
            this.btnUpdate.OrgWidth = 0;
            this.btnUpdate.pFontSize = 14.25F;
            this.btnUpdate.pHeight = 38;
            this.btnUpdate.pLeft = 126;
            this.btnUpdate.pTop = 6;
            this.btnUpdate.pWidth = 87;
            this.btnUpdate.Size = new System.Drawing.Size(87, 38);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "　　更新";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageList1_30x30;
            this.btnClose.Location = new System.Drawing.Point(589, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.OrgFontsize = 0F;
            this.btnClose.OrgHeight = 0;
            this.btnClose.OrgLeft = 0;
            this.btnClose.OrgTop = 0;
            this.btnClose.OrgWidth = 0;
            this.btnClose.pFontSize = 14.25F;
            this.btnClose.pHeight = 38;
            this.btnClose.pLeft = 589;
            this.btnClose.pTop = 6;
            this.btnClose.pWidth = 103;
            this.btnClose.Size = new System.Drawing.Size(103, 38);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "　　閉じる";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // webTrans
            // 
            this.webTrans.Location = new System.Drawing.Point(147, 75);
            this.webTrans.MinimumSize = new System.Drawing.Size(20, 20);
            this.webTrans.Name = "webTrans";
            this.webTrans.Size = new System.Drawing.Size(50, 20);
            this.webTrans.TabIndex = 45;
            // 
            // pnlWheel
            // 
            this.pnlWheel.Controls.Add(this.btnWheel);
            this.pnlWheel.Controls.Add(this.tbxWheel);
            this.pnlWheel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWheel.Location = new System.Drawing.Point(0, 0);
            this.pnlWheel.Name = "pnlWheel";
            this.pnlWheel.Size = new System.Drawing.Size(715, 36);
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
            this.panel1.Controls.Add(this.tbxPopPortNo);
            this.panel1.Controls.Add(this.myLabelOrgKnowsSize4);
            this.panel1.Controls.Add(this.tbxSMTPPass);
            this.panel1.Controls.Add(this.myLabelOrgKnowsSize3);
            this.panel1.Controls.Add(this.tbxSMTPID);
            this.panel1.Controls.Add(this.myLabelOrgKnowsSize2);
            this.panel1.Controls.Add(this.tbxUserName);
            this.panel1.Controls.Add(this.myLabelOrgKnowsSize1);
            this.panel1.Controls.Add(this.chkIsSMTPAuth);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.tbxMailServerHostname);
            this.panel1.Controls.Add(this.tbxEmail);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbxSMTPPortNo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbxPassword);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(715, 353);
            this.panel1.TabIndex = 1;
            // 
            // tbxPopPortNo
            // 
            this.tbxPopPortNo.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxPopPortNo.Location = new System.Drawing.Point(145, 186);
            this.tbxPopPortNo.Name = "tbxPopPortNo";
            this.tbxPopPortNo.OrgFontsize = 0F;
            this.tbxPopPortNo.OrgHeight = 0;
            this.tbxPopPortNo.OrgLeft = 0;
            this.tbxPopPortNo.OrgTop = 0;
            this.tbxPopPortNo.OrgWidth = 0;
            this.tbxPopPortNo.pFontSize = 14.25F;
            this.tbxPopPortNo.pHeight = 26;
            this.tbxPopPortNo.pLeft = 145;
            this.tbxPopPortNo.pTop = 186;
            this.tbxPopPortNo.pWidth = 168;
            this.tbxPopPortNo.Size = new System.Drawing.Size(168, 26);
            this.tbxPopPortNo.TabIndex = 12;
            // 
            // myLabelOrgKnowsSize4
            // 
            this.myLabelOrgKnowsSize4.AutoSize = true;
            this.myLabelOrgKnowsSize4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.myLabelOrgKnowsSize4.Location = new System.Drawing.Point(24, 191);
            this.myLabelOrgKnowsSize4.Name = "myLabelOrgKnowsSize4";
            this.myLabelOrgKnowsSize4.OrgFontsize = 0F;
            this.myLabelOrgKnowsSize4.OrgHeight = 0;
            this.myLabelOrgKnowsSize4.OrgLeft = 0;
            this.myLabelOrgKnowsSize4.OrgTop = 0;
            this.myLabelOrgKnowsSize4.OrgWidth = 0;
            this.myLabelOrgKnowsSize4.pFontSize = 12F;
            this.myLabelOrgKnowsSize4.pHeight = 16;
            this.myLabelOrgKnowsSize4.pLeft = 24;
            this.myLabelOrgKnowsSize4.pTop = 191;
            this.myLabelOrgKnowsSize4.pWidth = 88;
            this.myLabelOrgKnowsSize4.Size = new System.Drawing.Size(88, 16);
            this.myLabelOrgKnowsSize4.TabIndex = 11;
            this.myLabelOrgKnowsSize4.Text = "POP ポート";
            // 
            // tbxSMTPPass
            // 
            this.tbxSMTPPass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSMTPPass.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxSMTPPass.Location = new System.Drawing.Point(145, 276);
            this.tbxSMTPPass.Name = "tbxSMTPPass";
            this.tbxSMTPPass.OrgFontsize = 0F;
            this.tbxSMTPPass.OrgHeight = 0;
            this.tbxSMTPPass.OrgLeft = 0;
            this.tbxSMTPPass.OrgTop = 0;
            this.tbxSMTPPass.OrgWidth = 0;
            this.tbxSMTPPass.PasswordChar = '*';
            this.tbxSMTPPass.pFontSize = 14.25F;
            this.tbxSMTPPass.pHeight = 26;
            this.tbxSMTPPass.pLeft = 145;
            this.tbxSMTPPass.pTop = 276;
            this.tbxSMTPPass.pWidth = 547;
            this.tbxSMTPPass.Size = new System.Drawing.Size(547, 26);
            this.tbxSMTPPass.TabIndex = 17;
            // 
            // myLabelOrgKnowsSize3
            // 
            this.myLabelOrgKnowsSize3.AutoSize = true;
            this.myLabelOrgKnowsSize3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.myLabelOrgKnowsSize3.Location = new System.Drawing.Point(24, 281);
            this.myLabelOrgKnowsSize3.Name = "myLabelOrgKnowsSize3";
            this.myLabelOrgKnowsSize3.OrgFontsize = 0F;
            this.myLabelOrgKnowsSize3.OrgHeight = 0;
            this.myLabelOrgKnowsSize3.OrgLeft = 0;
            this.myLabelOrgKnowsSize3.OrgTop = 0;
            this.myLabelOrgKnowsSize3.OrgWidth = 0;
            this.myLabelOrgKnowsSize3.pFontSize = 12F;
            this.myLabelOrgKnowsSize3.pHeight = 16;
            this.myLabelOrgKnowsSize3.pLeft = 24;
            this.myLabelOrgKnowsSize3.pTop = 281;
            this.myLabelOrgKnowsSize3.pWidth = 86;
            this.myLabelOrgKnowsSize3.Size = new System.Drawing.Size(86, 16);
            this.myLabelOrgKnowsSize3.TabIndex = 16;
            this.myLabelOrgKnowsSize3.Text = "SMTP パス";
            // 
            // tbxSMTPID
            // 
            this.tbxSMTPID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSMTPID.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxSMTPID.Location = new System.Drawing.Point(145, 244);
            this.tbxSMTPID.Name = "tbxSMTPID";
            this.tbxSMTPID.OrgFontsize = 0F;
            this.tbxSMTPID.OrgHeight = 0;
            this.tbxSMTPID.OrgLeft = 0;
            this.tbxSMTPID.OrgTop = 0;
            this.tbxSMTPID.OrgWidth = 0;
            this.tbxSMTPID.pFontSize = 14.25F;
            this.tbxSMTPID.pHeight = 26;
            this.tbxSMTPID.pLeft = 145;
            this.tbxSMTPID.pTop = 244;
            this.tbxSMTPID.pWidth = 547;
            this.tbxSMTPID.Size = new System.Drawing.Size(547, 26);
            this.tbxSMTPID.TabIndex = 15;
            // 
            // myLabelOrgKnowsSize2
            // 
            this.myLabelOrgKnowsSize2.AutoSize = true;
            this.myLabelOrgKnowsSize2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.myLabelOrgKnowsSize2.Location = new System.Drawing.Point(24, 249);
            this.myLabelOrgKnowsSize2.Name = "myLabelOrgKnowsSize2";
            this.myLabelOrgKnowsSize2.OrgFontsize = 0F;
            this.myLabelOrgKnowsSize2.OrgHeight = 0;
            this.myLabelOrgKnowsSize2.OrgLeft = 0;
            this.myLabelOrgKnowsSize2.OrgTop = 0;
            this.myLabelOrgKnowsSize2.OrgWidth = 0;
            this.myLabelOrgKnowsSize2.pFontSize = 12F;
            this.myLabelOrgKnowsSize2.pHeight = 16;
            this.myLabelOrgKnowsSize2.pLeft = 24;
            this.myLabelOrgKnowsSize2.pTop = 249;
            this.myLabelOrgKnowsSize2.pWidth = 75;
            this.myLabelOrgKnowsSize2.Size = new System.Drawing.Size(75, 16);
            this.myLabelOrgKnowsSize2.TabIndex = 14;
            this.myLabelOrgKnowsSize2.Text = "SMTP ID";
            // 
            // tbxUserName
            // 
            this.tbxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxUserName.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxUserName.Location = new System.Drawing.Point(145, 90);
            this.tbxUserName.Name = "tbxUserName";
            this.tbxUserName.OrgFontsize = 0F;
            this.tbxUserName.OrgHeight = 0;
            this.tbxUserName.OrgLeft = 0;
            this.tbxUserName.OrgTop = 0;
            this.tbxUserName.OrgWidth = 0;
            this.tbxUserName.pFontSize = 14.25F;
            this.tbxUserName.pHeight = 26;
            this.tbxUserName.pLeft = 145;
            this.tbxUserName.pTop = 90;
            this.tbxUserName.pWidth = 547;
            this.tbxUserName.Size = new System.Drawing.Size(547, 26);
            this.tbxUserName.TabIndex = 6;
            // 
            // myLabelOrgKnowsSize1
            // 
            this.myLabelOrgKnowsSize1.AutoSize = true;
            this.myLabelOrgKnowsSize1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.myLabelOrgKnowsSize1.Location = new System.Drawing.Point(24, 95);
            this.myLabelOrgKnowsSize1.Name = "myLabelOrgKnowsSize1";
            this.myLabelOrgKnowsSize1.OrgFontsize = 0F;
            this.myLabelOrgKnowsSize1.OrgHeight = 0;
            this.myLabelOrgKnowsSize1.OrgLeft = 0;
            this.myLabelOrgKnowsSize1.OrgTop = 0;
            this.myLabelOrgKnowsSize1.OrgWidth = 0;
            this.myLabelOrgKnowsSize1.pFontSize = 12F;
            this.myLabelOrgKnowsSize1.pHeight = 16;
            this.myLabelOrgKnowsSize1.pLeft = 24;
            this.myLabelOrgKnowsSize1.pTop = 95;
            this.myLabelOrgKnowsSize1.pWidth = 42;
            this.myLabelOrgKnowsSize1.Size = new System.Drawing.Size(42, 16);
            this.myLabelOrgKnowsSize1.TabIndex = 5;
            this.myLabelOrgKnowsSize1.Text = "名前";
            // 
            // chkIsSMTPAuth
            // 
            this.chkIsSMTPAuth.AutoSize = true;
            this.chkIsSMTPAuth.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkIsSMTPAuth.Location = new System.Drawing.Point(27, 218);
            this.chkIsSMTPAuth.Name = "chkIsSMTPAuth";
            this.chkIsSMTPAuth.OrgFontsize = 0F;
            this.chkIsSMTPAuth.OrgHeight = 0;
            this.chkIsSMTPAuth.OrgLeft = 0;
            this.chkIsSMTPAuth.OrgTop = 0;
            this.chkIsSMTPAuth.OrgWidth = 0;
            this.chkIsSMTPAuth.pFontSize = 12F;
            this.chkIsSMTPAuth.pHeight = 20;
            this.chkIsSMTPAuth.pLeft = 27;
            this.chkIsSMTPAuth.pTop = 218;
            this.chkIsSMTPAuth.pWidth = 192;
            this.chkIsSMTPAuth.Size = new System.Drawing.Size(192, 20);
            this.chkIsSMTPAuth.TabIndex = 13;
            this.chkIsSMTPAuth.Text = "SMTP-Authを使用する";
            this.chkIsSMTPAuth.UseVisualStyleBackColor = true;
            // 
            // frmAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 389);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlWheel);
            this.Controls.Add(this.webTrans);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAccount";
            this.Text = "自分のメール住所";
            this.Activated += new System.EventHandler(this.frmAccount_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccount_FormClosing);
            this.Load += new System.EventHandler(this.frmAccount_Load);
            this.pnlWheel.ResumeLayout(false);
            this.pnlWheel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private メールのみ.UserClass.MyLabelOrgKnowsSize label1;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxEmail;
        private メールのみ.UserClass.MyLabelOrgKnowsSize label2;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxPassword;
        private メールのみ.UserClass.MyLabelOrgKnowsSize label3;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxMailServerHostname;
        private メールのみ.UserClass.MyLabelOrgKnowsSize label4;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxSMTPPortNo;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnEdit;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnUpdate;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnClose;
        private System.Windows.Forms.WebBrowser webTrans;
        private System.Windows.Forms.Panel pnlWheel;
        private SYMEDOR.UserClass.WheelButton btnWheel;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxWheel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageList1_30x30;
        private メールのみ.UserClass.MyCheckBoxOrgKnowsSize chkIsSMTPAuth;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxUserName;
        private メールのみ.UserClass.MyLabelOrgKnowsSize myLabelOrgKnowsSize1;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxPopPortNo;
        private メールのみ.UserClass.MyLabelOrgKnowsSize myLabelOrgKnowsSize4;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxSMTPPass;
        private メールのみ.UserClass.MyLabelOrgKnowsSize myLabelOrgKnowsSize3;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxSMTPID;
        private メールのみ.UserClass.MyLabelOrgKnowsSize myLabelOrgKnowsSize2;

    }
}
