namespace KHRegistory
{
    partial class RegTest1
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbxLisenceKey = new System.Windows.Forms.TextBox();
            this.tbxJudgeTerm = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnJudge = new System.Windows.Forms.Button();
            this.tbxRegKeyPart = new System.Windows.Forms.TextBox();
            this.lblRegKey = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ライセンスキー：";
            // 
            // tbxLisenceKey
            // 
            this.tbxLisenceKey.Location = new System.Drawing.Point(105, 15);
            this.tbxLisenceKey.Name = "tbxLisenceKey";
            this.tbxLisenceKey.Size = new System.Drawing.Size(194, 19);
            this.tbxLisenceKey.TabIndex = 1;
            // 
            // tbxJudgeTerm
            // 
            this.tbxJudgeTerm.Location = new System.Drawing.Point(105, 40);
            this.tbxJudgeTerm.Name = "tbxJudgeTerm";
            this.tbxJudgeTerm.Size = new System.Drawing.Size(100, 19);
            this.tbxJudgeTerm.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "判定日数：";
            // 
            // btnJudge
            // 
            this.btnJudge.Location = new System.Drawing.Point(84, 101);
            this.btnJudge.Name = "btnJudge";
            this.btnJudge.Size = new System.Drawing.Size(75, 23);
            this.btnJudge.TabIndex = 4;
            this.btnJudge.Text = "判定";
            this.btnJudge.UseVisualStyleBackColor = true;
            this.btnJudge.Click += new System.EventHandler(this.btnJudge_Click);
            // 
            // tbxRegKeyPart
            // 
            this.tbxRegKeyPart.Location = new System.Drawing.Point(167, 65);
            this.tbxRegKeyPart.Name = "tbxRegKeyPart";
            this.tbxRegKeyPart.Size = new System.Drawing.Size(233, 19);
            this.tbxRegKeyPart.TabIndex = 24;
            this.tbxRegKeyPart.Text = "KH_reg_test001\\sub0001";
            // 
            // lblRegKey
            // 
            this.lblRegKey.AutoSize = true;
            this.lblRegKey.Location = new System.Drawing.Point(105, 68);
            this.lblRegKey.Name = "lblRegKey";
            this.lblRegKey.Size = new System.Drawing.Size(56, 12);
            this.lblRegKey.TabIndex = 23;
            this.lblRegKey.Text = "Software\\";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "レジストリキー：";
            // 
            // RegTest1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 328);
            this.Controls.Add(this.tbxRegKeyPart);
            this.Controls.Add(this.lblRegKey);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnJudge);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxJudgeTerm);
            this.Controls.Add(this.tbxLisenceKey);
            this.Controls.Add(this.label1);
            this.Name = "RegTest1";
            this.Text = "RegTest1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxLisenceKey;
        private System.Windows.Forms.TextBox tbxJudgeTerm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnJudge;
        private System.Windows.Forms.TextBox tbxRegKeyPart;
        private System.Windows.Forms.Label lblRegKey;
        private System.Windows.Forms.Label label7;
    }
}
