namespace VellaRio.eMedApp.Controls.Consult.QuickEntry
{
    partial class quickentrycntr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_result = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_remarks = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_period = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_name = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_closeBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_name)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_closeBT);
            this.kryptonPanel1.Controls.Add(this.m_result);
            this.kryptonPanel1.Controls.Add(this.kryptonButton2);
            this.kryptonPanel1.Controls.Add(this.m_saveBT);
            this.kryptonPanel1.Controls.Add(this.m_remarks);
            this.kryptonPanel1.Controls.Add(this.m_period);
            this.kryptonPanel1.Controls.Add(this.m_name);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(901, 64);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_result
            // 
            this.m_result.Location = new System.Drawing.Point(282, 37);
            this.m_result.Name = "m_result";
            this.m_result.Size = new System.Drawing.Size(91, 20);
            this.m_result.TabIndex = 51;
            this.m_result.Values.Text = "some message";
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(726, 36);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton2.TabIndex = 50;
            this.kryptonButton2.Values.Text = "CLEAR";
            this.kryptonButton2.Click += new System.EventHandler(this.HandleClearClick);
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(726, 9);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(90, 25);
            this.m_saveBT.TabIndex = 40;
            this.m_saveBT.Values.Text = "SAVE";
            // 
            // m_remarks
            // 
            this.m_remarks.Location = new System.Drawing.Point(467, 10);
            this.m_remarks.Name = "m_remarks";
            this.m_remarks.Size = new System.Drawing.Size(243, 20);
            this.m_remarks.TabIndex = 30;
            // 
            // m_period
            // 
            this.m_period.Location = new System.Drawing.Point(282, 10);
            this.m_period.Name = "m_period";
            this.m_period.Size = new System.Drawing.Size(159, 20);
            this.m_period.TabIndex = 20;
            // 
            // m_name
            // 
            this.m_name.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_name.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_name.DropDownWidth = 239;
            this.m_name.Location = new System.Drawing.Point(12, 9);
            this.m_name.Name = "m_name";
            this.m_name.Size = new System.Drawing.Size(239, 21);
            this.m_name.TabIndex = 10;
            // 
            // m_closeBT
            // 
            this.m_closeBT.Location = new System.Drawing.Point(12, 39);
            this.m_closeBT.Name = "m_closeBT";
            this.m_closeBT.Size = new System.Drawing.Size(93, 25);
            this.m_closeBT.TabIndex = 52;
            this.m_closeBT.Values.Text = "CLOSE";
            // 
            // quickentrycntr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "quickentrycntr";
            this.Size = new System.Drawing.Size(901, 64);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_name)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_remarks;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_period;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_name;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_result;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_closeBT;
    }
}
