namespace VellaRio.eMedApp.Forms.Others
{
    partial class SmsSender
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
            this.m_sendBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_loadBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_dateDT = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_sendBT);
            this.kryptonPanel1.Controls.Add(this.m_loadBT);
            this.kryptonPanel1.Controls.Add(this.m_dateDT);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(700, 44);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(10, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(110, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Appointments on :";
            // 
            // m_dateDT
            // 
            this.m_dateDT.CustomFormat = "dd/MM/yyyy";
            this.m_dateDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_dateDT.Location = new System.Drawing.Point(126, 12);
            this.m_dateDT.Name = "m_dateDT";
            this.m_dateDT.Size = new System.Drawing.Size(120, 21);
            this.m_dateDT.TabIndex = 1;
            this.m_dateDT.ValueChanged += new System.EventHandler(this.HandleLoadClick);
            // 
            // m_loadBT
            // 
            this.m_loadBT.Location = new System.Drawing.Point(256, 10);
            this.m_loadBT.Name = "m_loadBT";
            this.m_loadBT.Size = new System.Drawing.Size(80, 25);
            this.m_loadBT.TabIndex = 2;
            this.m_loadBT.Values.Text = "Refresh";
            this.m_loadBT.Click += new System.EventHandler(this.HandleLoadClick);
            // 
            // m_sendBT
            // 
            this.m_sendBT.Location = new System.Drawing.Point(520, 10);
            this.m_sendBT.Name = "m_sendBT";
            this.m_sendBT.Size = new System.Drawing.Size(170, 25);
            this.m_sendBT.TabIndex = 3;
            this.m_sendBT.Values.Text = "Send SMS to selected";
            this.m_sendBT.Click += new System.EventHandler(this.HandleSendClick);
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "Appointments : ";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 44);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.Size = new System.Drawing.Size(700, 406);
            this.eMedGrid1.TabIndex = 1;
            // 
            // SmsSender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "SmsSender";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confirm Appointments by SMS";
            this.Load += new System.EventHandler(this.HandleLoadClick);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_dateDT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_loadBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_sendBT;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
    }
}
