namespace VellaRio.eMedApp.Forms
{
    partial class SyreToLoginFrm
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
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_userTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_passwordTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_loginBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_cancelBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // kryptonPanel1
            //
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_userTB);
            this.kryptonPanel1.Controls.Add(this.m_passwordTB);
            this.kryptonPanel1.Controls.Add(this.m_loginBT);
            this.kryptonPanel1.Controls.Add(this.m_cancelBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(334, 151);
            //
            // kryptonLabel1
            //
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 22);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel1.Values.Text = "User Name";
            //
            // kryptonLabel2
            //
            this.kryptonLabel2.Location = new System.Drawing.Point(20, 56);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel2.Values.Text = "Password";
            //
            // m_userTB
            //
            this.m_userTB.Location = new System.Drawing.Point(110, 20);
            this.m_userTB.Name = "m_userTB";
            this.m_userTB.Size = new System.Drawing.Size(200, 23);
            this.m_userTB.TabIndex = 0;
            //
            // m_passwordTB
            //
            this.m_passwordTB.Location = new System.Drawing.Point(110, 54);
            this.m_passwordTB.Name = "m_passwordTB";
            this.m_passwordTB.PasswordChar = '*';
            this.m_passwordTB.Size = new System.Drawing.Size(200, 23);
            this.m_passwordTB.TabIndex = 1;
            //
            // m_loginBT
            //
            this.m_loginBT.Location = new System.Drawing.Point(110, 96);
            this.m_loginBT.Name = "m_loginBT";
            this.m_loginBT.Size = new System.Drawing.Size(95, 28);
            this.m_loginBT.TabIndex = 2;
            this.m_loginBT.Values.Text = "Login";
            this.m_loginBT.Click += new System.EventHandler(this.HandleLoginClick);
            //
            // m_cancelBT
            //
            this.m_cancelBT.Location = new System.Drawing.Point(215, 96);
            this.m_cancelBT.Name = "m_cancelBT";
            this.m_cancelBT.Size = new System.Drawing.Size(95, 28);
            this.m_cancelBT.TabIndex = 3;
            this.m_cancelBT.Values.Text = "Cancel";
            this.m_cancelBT.Click += new System.EventHandler(this.HandleCancelClick);
            //
            // SyreToLoginFrm
            //
            this.AcceptButton = this.m_loginBT;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 151);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SyreToLoginFrm";
            this.Text = "SyreTo Login";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_userTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_passwordTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_loginBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_cancelBT;
    }
}
