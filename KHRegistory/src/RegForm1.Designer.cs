namespace KHRegistory
{
    partial class RegForm1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lblToday = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRegDate = new System.Windows.Forms.Label();
            this.btnReadRegistory = new System.Windows.Forms.Button();
            this.btnWriteRegistory = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMdbDate0 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblMdbDate1 = new System.Windows.Forms.Label();
            this.btnReadMdb = new System.Windows.Forms.Button();
            this.btnWriteMdb = new System.Windows.Forms.Button();
            this.btnInitMdb = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxLicenseKey = new System.Windows.Forms.TextBox();
            this.btnSetKeyToMdb = new System.Windows.Forms.Button();
            this.btnReadKeyFromMdb = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblRegKey = new System.Windows.Forms.Label();
            this.tbxRegKeyPart = new System.Windows.Forms.TextBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "今日：";
            // 
            // lblToday
            // 
            this.lblToday.AutoSize = true;
            this.lblToday.Location = new System.Drawing.Point(53, 24);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(65, 12);
            this.lblToday.TabIndex = 1;
            this.lblToday.Text = "0000-00-00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "レジストリ日付：";
            // 
            // lblRegDate
            // 
            this.lblRegDate.AutoSize = true;
            this.lblRegDate.Location = new System.Drawing.Point(83, 53);
            this.lblRegDate.Name = "lblRegDate";
            this.lblRegDate.Size = new System.Drawing.Size(65, 12);
            this.lblRegDate.TabIndex = 3;
            this.lblRegDate.Text = "0000-00-00";
            // 
            // btnReadRegistory
            // 
            this.btnReadRegistory.Location = new System.Drawing.Point(73, 98);
            this.btnReadRegistory.Name = "btnReadRegistory";
            this.btnReadRegistory.Size = new System.Drawing.Size(94, 23);
            this.btnReadRegistory.TabIndex = 4;
            this.btnReadRegistory.Text = "レジストリ読込み";
            this.btnReadRegistory.UseVisualStyleBackColor = true;
            this.btnReadRegistory.Click += new System.EventHandler(this.btnReadRegistory_Click);
            // 
            // btnWriteRegistory
            // 
            this.btnWriteRegistory.Location = new System.Drawing.Point(73, 136);
            this.btnWriteRegistory.Name = "btnWriteRegistory";
            this.btnWriteRegistory.Size = new System.Drawing.Size(94, 23);
            this.btnWriteRegistory.TabIndex = 5;
            this.btnWriteRegistory.Text = "レジストリ書込み";
            this.btnWriteRegistory.UseVisualStyleBackColor = true;
            this.btnWriteRegistory.Click += new System.EventHandler(this.btnWriteRegistory_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "mdb日付１：";
            // 
            // lblMdbDate0
            // 
            this.lblMdbDate0.AutoSize = true;
            this.lblMdbDate0.Location = new System.Drawing.Point(83, 184);
            this.lblMdbDate0.Name = "lblMdbDate0";
            this.lblMdbDate0.Size = new System.Drawing.Size(65, 12);
            this.lblMdbDate0.TabIndex = 7;
            this.lblMdbDate0.Text = "0000-00-00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 207);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "mdb日付２：";
            // 
            // lblMdbDate1
            // 
            this.lblMdbDate1.AutoSize = true;
            this.lblMdbDate1.Location = new System.Drawing.Point(83, 207);
            this.lblMdbDate1.Name = "lblMdbDate1";
            this.lblMdbDate1.Size = new System.Drawing.Size(65, 12);
            this.lblMdbDate1.TabIndex = 9;
            this.lblMdbDate1.Text = "0000-00-00";
            // 
            // btnReadMdb
            // 
            this.btnReadMdb.Location = new System.Drawing.Point(73, 233);
            this.btnReadMdb.Name = "btnReadMdb";
            this.btnReadMdb.Size = new System.Drawing.Size(75, 23);
            this.btnReadMdb.TabIndex = 10;
            this.btnReadMdb.Text = "mdb読込み";
            this.btnReadMdb.UseVisualStyleBackColor = true;
            this.btnReadMdb.Click += new System.EventHandler(this.btnReadMdb_Click);
            // 
            // btnWriteMdb
            // 
            this.btnWriteMdb.Location = new System.Drawing.Point(73, 273);
            this.btnWriteMdb.Name = "btnWriteMdb";
            this.btnWriteMdb.Size = new System.Drawing.Size(75, 23);
            this.btnWriteMdb.TabIndex = 11;
            this.btnWriteMdb.Text = "mdb書込み";
            this.btnWriteMdb.UseVisualStyleBackColor = true;
            this.btnWriteMdb.Click += new System.EventHandler(this.btnWriteMdb_Click);
            // 
            // btnInitMdb
            // 
            this.btnInitMdb.Location = new System.Drawing.Point(182, 233);
            this.btnInitMdb.Name = "btnInitMdb";
            this.btnInitMdb.Size = new System.Drawing.Size(75, 23);
            this.btnInitMdb.TabIndex = 12;
            this.btnInitMdb.Text = "mdb初期化";
            this.btnInitMdb.UseVisualStyleBackColor = true;
            this.btnInitMdb.Click += new System.EventHandler(this.btnInitMdb_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(271, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "ライセンスキー(org)：";
            // 
            // tbxLicenseKey
            // 
            this.tbxLicenseKey.Location = new System.Drawing.Point(377, 21);
            this.tbxLicenseKey.Name = "tbxLicenseKey";
            this.tbxLicenseKey.Size = new System.Drawing.Size(269, 19);
            this.tbxLicenseKey.TabIndex = 14;
            // 
            // btnSetKeyToMdb
            // 
            this.btnSetKeyToMdb.Location = new System.Drawing.Point(353, 53);
            this.btnSetKeyToMdb.Name = "btnSetKeyToMdb";
            this.btnSetKeyToMdb.Size = new System.Drawing.Size(75, 23);
            this.btnSetKeyToMdb.TabIndex = 15;
            this.btnSetKeyToMdb.Text = "Mdbにセット";
            this.btnSetKeyToMdb.UseVisualStyleBackColor = true;
            this.btnSetKeyToMdb.Click += new System.EventHandler(this.btnSetKeyToMdb_Click);
            // 
            // btnReadKeyFromMdb
            // 
            this.btnReadKeyFromMdb.Location = new System.Drawing.Point(353, 85);
            this.btnReadKeyFromMdb.Name = "btnReadKeyFromMdb";
            this.btnReadKeyFromMdb.Size = new System.Drawing.Size(97, 23);
            this.btnReadKeyFromMdb.TabIndex = 16;
            this.btnReadKeyFromMdb.Text = "Mdbから読込み";
            this.btnReadKeyFromMdb.UseVisualStyleBackColor = true;
            this.btnReadKeyFromMdb.Click += new System.EventHandler(this.btnReadKeyFromMdb_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(271, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "ライセンスキー(Org)：";
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(382, 125);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(65, 12);
            this.lblKey.TabIndex = 18;
            this.lblKey.Text = "_______________";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(271, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "レジストリキー：";
            // 
            // lblRegKey
            // 
            this.lblRegKey.AutoSize = true;
            this.lblRegKey.Location = new System.Drawing.Point(351, 172);
            this.lblRegKey.Name = "lblRegKey";
            this.lblRegKey.Size = new System.Drawing.Size(56, 12);
            this.lblRegKey.TabIndex = 20;
            this.lblRegKey.Text = "Software\\";
            // 
            // tbxRegKeyPart
            // 
            this.tbxRegKeyPart.Location = new System.Drawing.Point(413, 169);
            this.tbxRegKeyPart.Name = "tbxRegKeyPart";
            this.tbxRegKeyPart.Size = new System.Drawing.Size(233, 19);
            this.tbxRegKeyPart.TabIndex = 21;
            this.tbxRegKeyPart.Text = "KH_reg_test001\\sub0001";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(273, 206);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(210, 12);
            this.label8.TabIndex = 22;
            this.label8.Text = "※レジストリキーは、mdbには保存していない";
            // 
            // RegForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 331);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbxRegKeyPart);
            this.Controls.Add(this.lblRegKey);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnReadKeyFromMdb);
            this.Controls.Add(this.btnSetKeyToMdb);
            this.Controls.Add(this.tbxLicenseKey);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnInitMdb);
            this.Controls.Add(this.btnWriteMdb);
            this.Controls.Add(this.btnReadMdb);
            this.Controls.Add(this.lblMdbDate1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblMdbDate0);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnWriteRegistory);
            this.Controls.Add(this.btnReadRegistory);
            this.Controls.Add(this.lblRegDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblToday);
            this.Controls.Add(this.label1);
            this.Name = "RegForm1";
            this.Text = "RegForm1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblToday;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRegDate;
        private System.Windows.Forms.Button btnReadRegistory;
        private System.Windows.Forms.Button btnWriteRegistory;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMdbDate0;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblMdbDate1;
        private System.Windows.Forms.Button btnReadMdb;
        private System.Windows.Forms.Button btnWriteMdb;
        private System.Windows.Forms.Button btnInitMdb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxLicenseKey;
        private System.Windows.Forms.Button btnSetKeyToMdb;
        private System.Windows.Forms.Button btnReadKeyFromMdb;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblRegKey;
        private System.Windows.Forms.TextBox tbxRegKeyPart;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label label8;
    }
}
