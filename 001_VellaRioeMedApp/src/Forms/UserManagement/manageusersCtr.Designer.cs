namespace VellaRio.eMedApp.Forms.UserManagement
{
    partial class manageusersCtr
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_facilityCB = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.m_UserLevel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_PasswordTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_UsernameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_NameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_phyProfileBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_phyProfileBT);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.m_facilityCB);
            this.kryptonPanel1.Controls.Add(this.m_UserLevel);
            this.kryptonPanel1.Controls.Add(this.m_PasswordTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.m_UsernameTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_NameTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(458, 360);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(69, 251);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(57, 20);
            this.kryptonLabel4.TabIndex = 9;
            this.kryptonLabel4.Values.Text = "Facility  :";
            // 
            // m_facilityCB
            // 
            this.m_facilityCB.Location = new System.Drawing.Point(147, 209);
            this.m_facilityCB.Name = "m_facilityCB";
            this.m_facilityCB.Size = new System.Drawing.Size(276, 96);
            this.m_facilityCB.TabIndex = 8;
            // 
            // m_UserLevel
            // 
            this.m_UserLevel.Location = new System.Drawing.Point(70, 169);
            this.m_UserLevel.Name = "m_UserLevel";
            this.m_UserLevel.Size = new System.Drawing.Size(72, 20);
            this.m_UserLevel.TabIndex = 7;
            this.m_UserLevel.Values.Text = "User Level :";
            // 
            // m_PasswordTB
            // 
            this.m_PasswordTB.Location = new System.Drawing.Point(147, 132);
            this.m_PasswordTB.Name = "m_PasswordTB";
            this.m_PasswordTB.PasswordChar = '*';
            this.m_PasswordTB.Size = new System.Drawing.Size(276, 20);
            this.m_PasswordTB.TabIndex = 6;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(70, 132);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(68, 20);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "Password :";
            // 
            // m_UsernameTB
            // 
            this.m_UsernameTB.Location = new System.Drawing.Point(147, 97);
            this.m_UsernameTB.Name = "m_UsernameTB";
            this.m_UsernameTB.Size = new System.Drawing.Size(276, 20);
            this.m_UsernameTB.TabIndex = 4;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(70, 97);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(71, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "Username :";
            // 
            // m_NameTB
            // 
            this.m_NameTB.Location = new System.Drawing.Point(147, 59);
            this.m_NameTB.Name = "m_NameTB";
            this.m_NameTB.Size = new System.Drawing.Size(276, 20);
            this.m_NameTB.TabIndex = 2;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(70, 59);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Name :";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(458, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "User Details";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_phyProfileBT
            // 
            this.m_phyProfileBT.Location = new System.Drawing.Point(147, 312);
            this.m_phyProfileBT.Name = "m_phyProfileBT";
            this.m_phyProfileBT.Size = new System.Drawing.Size(119, 33);
            this.m_phyProfileBT.TabIndex = 10;
            this.m_phyProfileBT.Values.Text = "Profile";
            this.m_phyProfileBT.Click += new System.EventHandler(this.HandleProfileClick);
            // 
            // manageusersCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "manageusersCtr";
            this.Size = new System.Drawing.Size(458, 360);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_NameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_UsernameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_PasswordTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_UserLevel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox m_facilityCB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_phyProfileBT;
    }
}
