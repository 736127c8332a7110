namespace VellaRio.eMedApp.Forms.UtilForm
{
    partial class ErrorLogs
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
            this.m_machineTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_loadBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_closeBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_messageTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_machineTB);
            this.kryptonPanel1.Controls.Add(this.m_loadBT);
            this.kryptonPanel1.Controls.Add(this.m_closeBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(784, 50);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 14);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Machine name : ";
            // 
            // m_machineTB
            // 
            this.m_machineTB.Location = new System.Drawing.Point(118, 14);
            this.m_machineTB.Name = "m_machineTB";
            this.m_machineTB.Size = new System.Drawing.Size(250, 20);
            this.m_machineTB.TabIndex = 1;
            // 
            // m_loadBT
            // 
            this.m_loadBT.Location = new System.Drawing.Point(380, 8);
            this.m_loadBT.Name = "m_loadBT";
            this.m_loadBT.Size = new System.Drawing.Size(110, 34);
            this.m_loadBT.TabIndex = 2;
            this.m_loadBT.Values.Text = "LOAD";
            this.m_loadBT.Click += new System.EventHandler(this.HandleLoadClick);
            // 
            // m_closeBT
            // 
            this.m_closeBT.Location = new System.Drawing.Point(500, 8);
            this.m_closeBT.Name = "m_closeBT";
            this.m_closeBT.Size = new System.Drawing.Size(110, 34);
            this.m_closeBT.TabIndex = 3;
            this.m_closeBT.Values.Text = "CLOSE";
            this.m_closeBT.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 50);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(784, 381);
            this.eMedGrid1.TabIndex = 1;
            // 
            // m_messageTB
            // 
            this.m_messageTB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_messageTB.Location = new System.Drawing.Point(0, 431);
            this.m_messageTB.Multiline = true;
            this.m_messageTB.Name = "m_messageTB";
            this.m_messageTB.ReadOnly = true;
            this.m_messageTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_messageTB.Size = new System.Drawing.Size(784, 130);
            this.m_messageTB.TabIndex = 2;
            // 
            // ErrorLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.m_messageTB);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ErrorLogs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Error Logs";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_machineTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_loadBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_closeBT;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_messageTB;
    }
}
