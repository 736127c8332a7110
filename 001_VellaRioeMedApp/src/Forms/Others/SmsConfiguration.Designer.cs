namespace VellaRio.eMedApp.Forms.Others
{
    partial class SmsConfiguration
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
            this.m_passwordTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_userNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_autoRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_manualRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_smsTemplateTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_senderIdTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_enableMsgCB = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_enableMsgCB);
            this.kryptonPanel1.Controls.Add(this.m_passwordTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.m_userNameTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.m_autoRB);
            this.kryptonPanel1.Controls.Add(this.m_manualRB);
            this.kryptonPanel1.Controls.Add(this.m_smsTemplateTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.m_senderIdTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(340, 352);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_passwordTB
            // 
            this.m_passwordTB.Location = new System.Drawing.Point(98, 83);
            this.m_passwordTB.Name = "m_passwordTB";
            this.m_passwordTB.PasswordChar = '●';
            this.m_passwordTB.Size = new System.Drawing.Size(229, 20);
            this.m_passwordTB.TabIndex = 12;
            this.m_passwordTB.UseSystemPasswordChar = true;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(18, 84);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.TabIndex = 11;
            this.kryptonLabel6.Values.Text = "Password";
            // 
            // m_userNameTB
            // 
            this.m_userNameTB.Location = new System.Drawing.Point(98, 47);
            this.m_userNameTB.Name = "m_userNameTB";
            this.m_userNameTB.Size = new System.Drawing.Size(229, 20);
            this.m_userNameTB.TabIndex = 10;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(18, 47);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(74, 19);
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel5.TabIndex = 9;
            this.kryptonLabel5.Values.Text = "User Name";
            // 
            // m_autoRB
            // 
            this.m_autoRB.Location = new System.Drawing.Point(165, 122);
            this.m_autoRB.Name = "m_autoRB";
            this.m_autoRB.Size = new System.Drawing.Size(49, 20);
            this.m_autoRB.TabIndex = 4;
            this.m_autoRB.Values.Text = "Auto";
            this.m_autoRB.CheckedChanged += new System.EventHandler(this.HandleOnCheckChange);
            // 
            // m_manualRB
            // 
            this.m_manualRB.Checked = true;
            this.m_manualRB.Location = new System.Drawing.Point(99, 122);
            this.m_manualRB.Name = "m_manualRB";
            this.m_manualRB.Size = new System.Drawing.Size(63, 20);
            this.m_manualRB.TabIndex = 3;
            this.m_manualRB.Values.Text = "Manual";
            this.m_manualRB.CheckedChanged += new System.EventHandler(this.HandleOnCheckChange);
            // 
            // m_smsTemplateTB
            // 
            this.m_smsTemplateTB.Location = new System.Drawing.Point(98, 171);
            this.m_smsTemplateTB.Multiline = true;
            this.m_smsTemplateTB.Name = "m_smsTemplateTB";
            this.m_smsTemplateTB.Size = new System.Drawing.Size(229, 116);
            this.m_smsTemplateTB.TabIndex = 6;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(18, 122);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(38, 19);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.TabIndex = 7;
            this.kryptonLabel4.Values.Text = "Rule";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(155, 306);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(108, 34);
            this.kryptonButton1.TabIndex = 7;
            this.kryptonButton1.Values.Text = "Save";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleOnSaveClick);
            // 
            // m_senderIdTB
            // 
            this.m_senderIdTB.Location = new System.Drawing.Point(98, 13);
            this.m_senderIdTB.Name = "m_senderIdTB";
            this.m_senderIdTB.Size = new System.Drawing.Size(229, 20);
            this.m_senderIdTB.TabIndex = 2;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(15, 171);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(59, 19);
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Message";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(18, 13);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(67, 19);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Sender Id";
            // 
            // m_enableMsgCB
            // 
            this.m_enableMsgCB.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_enableMsgCB.Location = new System.Drawing.Point(214, 122);
            this.m_enableMsgCB.Name = "m_enableMsgCB";
            this.m_enableMsgCB.Size = new System.Drawing.Size(122, 20);
            this.m_enableMsgCB.TabIndex = 13;
            this.m_enableMsgCB.Text = "Enable Messaging";
            this.m_enableMsgCB.Values.Text = "Enable Messaging";
            // 
            // SmsConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 352);
            this.Controls.Add(this.kryptonPanel1);
            this.MaximizeBox = false;
            this.Name = "SmsConfiguration";
            this.Text = "Sms Configuration";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_senderIdTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_smsTemplateTB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_autoRB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_manualRB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_passwordTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_userNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_enableMsgCB;
    }
}
