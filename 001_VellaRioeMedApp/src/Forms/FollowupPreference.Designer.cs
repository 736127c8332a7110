namespace VellaRio.eMedApp.Forms
{
    partial class FollowupPreference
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
            this.m_daysNUD = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_validityNUD = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_aptTypeCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_cancelBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_aptTypeCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_daysNUD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_validityNUD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.m_aptTypeCB);
            this.kryptonPanel1.Controls.Add(this.m_saveBT);
            this.kryptonPanel1.Controls.Add(this.m_cancelBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(380, 190);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 20);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(170, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Follow-up after (days)";
            // 
            // m_daysNUD
            // 
            this.m_daysNUD.Location = new System.Drawing.Point(200, 20);
            this.m_daysNUD.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.m_daysNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_daysNUD.Name = "m_daysNUD";
            this.m_daysNUD.Size = new System.Drawing.Size(80, 22);
            this.m_daysNUD.TabIndex = 1;
            this.m_daysNUD.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(12, 55);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(180, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Follow-up valid for (days)";
            // 
            // m_validityNUD
            // 
            this.m_validityNUD.Location = new System.Drawing.Point(200, 55);
            this.m_validityNUD.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.m_validityNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_validityNUD.Name = "m_validityNUD";
            this.m_validityNUD.Size = new System.Drawing.Size(80, 22);
            this.m_validityNUD.TabIndex = 3;
            this.m_validityNUD.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(12, 90);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(180, 20);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Follow-up appointment type";
            // 
            // m_aptTypeCB
            // 
            this.m_aptTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_aptTypeCB.Location = new System.Drawing.Point(200, 90);
            this.m_aptTypeCB.Name = "m_aptTypeCB";
            this.m_aptTypeCB.Size = new System.Drawing.Size(168, 21);
            this.m_aptTypeCB.TabIndex = 5;
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(160, 135);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(100, 40);
            this.m_saveBT.TabIndex = 6;
            this.m_saveBT.Values.Text = "SAVE";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_cancelBT
            // 
            this.m_cancelBT.Location = new System.Drawing.Point(268, 135);
            this.m_cancelBT.Name = "m_cancelBT";
            this.m_cancelBT.Size = new System.Drawing.Size(100, 40);
            this.m_cancelBT.TabIndex = 7;
            this.m_cancelBT.Values.Text = "CANCEL";
            this.m_cancelBT.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // FollowupPreference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 190);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FollowupPreference";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Follow-up Preference";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_aptTypeCB)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_daysNUD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_validityNUD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_aptTypeCB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_cancelBT;
    }
}
