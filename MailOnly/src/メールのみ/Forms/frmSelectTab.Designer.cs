namespace メールのみ.Forms
{
    partial class frmSelectTab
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectTab));
            this.pnlWheel = new System.Windows.Forms.Panel();
            this.btnWheel = new SYMEDOR.UserClass.WheelButton();
            this.tbxWheel = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.imageList1_30x30 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnNewTab = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.listTabs = new メールのみ.UserClass.MyListBoxOrgKnowsSize();
            this.pnlWheel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWheel
            // 
            this.pnlWheel.Controls.Add(this.btnWheel);
            this.pnlWheel.Controls.Add(this.tbxWheel);
            this.pnlWheel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWheel.Location = new System.Drawing.Point(0, 0);
            this.pnlWheel.Name = "pnlWheel";
            this.pnlWheel.Size = new System.Drawing.Size(466, 36);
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
            // imageList1_30x30
            // 
            this.imageList1_30x30.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1_30x30.ImageStream")));
            this.imageList1_30x30.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1_30x30.Images.SetKeyName(0, "アドレス超.png");
            this.imageList1_30x30.Images.SetKeyName(1, "閉じる.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnNewTab);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(466, 51);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList1_30x30;
            this.btnCancel.Location = new System.Drawing.Point(327, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OrgFontsize = 0F;
            this.btnCancel.OrgHeight = 0;
            this.btnCancel.OrgLeft = 0;
            this.btnCancel.OrgTop = 0;
            this.btnCancel.OrgWidth = 0;
            this.btnCancel.pFontSize = 14.25F;
            this.btnCancel.pHeight = 39;
            this.btnCancel.pLeft = 327;
            this.btnCancel.pTop = 6;
            this.btnCancel.pWidth = 127;
            this.btnCancel.Size = new System.Drawing.Size(127, 39);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "\u3000\u3000キャンセル";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNewTab
            // 
            this.btnNewTab.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNewTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewTab.ImageIndex = 0;
            this.btnNewTab.ImageList = this.imageList1_30x30;
            this.btnNewTab.Location = new System.Drawing.Point(12, 6);
            this.btnNewTab.Name = "btnNewTab";
            this.btnNewTab.OrgFontsize = 0F;
            this.btnNewTab.OrgHeight = 0;
            this.btnNewTab.OrgLeft = 0;
            this.btnNewTab.OrgTop = 0;
            this.btnNewTab.OrgWidth = 0;
            this.btnNewTab.pFontSize = 14.25F;
            this.btnNewTab.pHeight = 39;
            this.btnNewTab.pLeft = 12;
            this.btnNewTab.pTop = 6;
            this.btnNewTab.pWidth = 152;
            this.btnNewTab.Size = new System.Drawing.Size(152, 39);
            this.btnNewTab.TabIndex = 0;
            this.btnNewTab.Text = "\u3000\u3000振分先作成";
            this.btnNewTab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewTab.UseVisualStyleBackColor = true;
            this.btnNewTab.Click += new System.EventHandler(this.btnNewTab_Click);
            // 
            // listTabs
            // 
            this.listTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listTabs.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listTabs.FormattingEnabled = true;
            this.listTabs.ItemHeight = 19;
            this.listTabs.Location = new System.Drawing.Point(0, 87);
            this.listTabs.Name = "listTabs";
            this.listTabs.OrgFontsize = 0F;
            this.listTabs.OrgHeight = 0;
            this.listTabs.OrgLeft = 0;
            this.listTabs.OrgTop = 0;
            this.listTabs.OrgWidth = 0;
            this.listTabs.pFontSize = 14.25F;
            this.listTabs.pHeight = 282;
            this.listTabs.pLeft = 0;
            this.listTabs.pTop = 87;
            this.listTabs.pWidth = 466;
            this.listTabs.Size = new System.Drawing.Size(466, 282);
            this.listTabs.TabIndex = 2;
            this.listTabs.DoubleClick += new System.EventHandler(this.listTabs_DoubleClick);
            // 
            // frmSelectTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 369);
            this.Controls.Add(this.listTabs);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlWheel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSelectTab";
            this.Text = "振分先選択";
            this.Activated += new System.EventHandler(this.frmSelectTab_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectTab_FormClosing);
            this.Load += new System.EventHandler(this.frmSelectTab_Load);
            this.pnlWheel.ResumeLayout(false);
            this.pnlWheel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlWheel;
        private SYMEDOR.UserClass.WheelButton btnWheel;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxWheel;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnNewTab;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnCancel;
        private System.Windows.Forms.ImageList imageList1_30x30;
        private System.Windows.Forms.Panel panel1;
        private メールのみ.UserClass.MyListBoxOrgKnowsSize listTabs;
    }
}
