namespace VellaRio.eMedApp.Controls.Consult
{
    partial class VisitQueueCnt
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_topPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_scheduleBT = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_notArrivedBT = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_waitingBT = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_inProgressBT = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_consultDoneBT = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_completedBT = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_bodyPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).BeginInit();
            this.m_topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bodyPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_topPanel
            // 
            this.m_topPanel.Controls.Add(this.m_completedBT);
            this.m_topPanel.Controls.Add(this.m_consultDoneBT);
            this.m_topPanel.Controls.Add(this.m_inProgressBT);
            this.m_topPanel.Controls.Add(this.m_waitingBT);
            this.m_topPanel.Controls.Add(this.m_notArrivedBT);
            this.m_topPanel.Controls.Add(this.m_scheduleBT);
            this.m_topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_topPanel.Location = new System.Drawing.Point(0, 0);
            this.m_topPanel.Name = "m_topPanel";
            this.m_topPanel.Size = new System.Drawing.Size(860, 36);
            this.m_topPanel.TabIndex = 0;
            // 
            // m_scheduleBT
            // 
            this.m_scheduleBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_scheduleBT.Location = new System.Drawing.Point(0, 0);
            this.m_scheduleBT.Name = "m_scheduleBT";
            this.m_scheduleBT.Size = new System.Drawing.Size(110, 36);
            this.m_scheduleBT.TabIndex = 0;
            this.m_scheduleBT.Values.Text = "Appointments";
            this.m_scheduleBT.Click += new System.EventHandler(this.HandleTabClick);
            // 
            // m_notArrivedBT
            // 
            this.m_notArrivedBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_notArrivedBT.Location = new System.Drawing.Point(110, 0);
            this.m_notArrivedBT.Name = "m_notArrivedBT";
            this.m_notArrivedBT.Size = new System.Drawing.Size(110, 36);
            this.m_notArrivedBT.TabIndex = 1;
            this.m_notArrivedBT.Values.Text = "Not Arrived";
            this.m_notArrivedBT.Click += new System.EventHandler(this.HandleTabClick);
            // 
            // m_waitingBT
            // 
            this.m_waitingBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_waitingBT.Location = new System.Drawing.Point(220, 0);
            this.m_waitingBT.Name = "m_waitingBT";
            this.m_waitingBT.Size = new System.Drawing.Size(110, 36);
            this.m_waitingBT.TabIndex = 2;
            this.m_waitingBT.Values.Text = "Waiting";
            this.m_waitingBT.Click += new System.EventHandler(this.HandleTabClick);
            // 
            // m_inProgressBT
            // 
            this.m_inProgressBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_inProgressBT.Location = new System.Drawing.Point(330, 0);
            this.m_inProgressBT.Name = "m_inProgressBT";
            this.m_inProgressBT.Size = new System.Drawing.Size(110, 36);
            this.m_inProgressBT.TabIndex = 3;
            this.m_inProgressBT.Values.Text = "In Progress";
            this.m_inProgressBT.Click += new System.EventHandler(this.HandleTabClick);
            // 
            // m_consultDoneBT
            // 
            this.m_consultDoneBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_consultDoneBT.Location = new System.Drawing.Point(440, 0);
            this.m_consultDoneBT.Name = "m_consultDoneBT";
            this.m_consultDoneBT.Size = new System.Drawing.Size(120, 36);
            this.m_consultDoneBT.TabIndex = 4;
            this.m_consultDoneBT.Values.Text = "Consult Done";
            this.m_consultDoneBT.Click += new System.EventHandler(this.HandleTabClick);
            // 
            // m_completedBT
            // 
            this.m_completedBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_completedBT.Location = new System.Drawing.Point(560, 0);
            this.m_completedBT.Name = "m_completedBT";
            this.m_completedBT.Size = new System.Drawing.Size(110, 36);
            this.m_completedBT.TabIndex = 5;
            this.m_completedBT.Values.Text = "Completed";
            this.m_completedBT.Click += new System.EventHandler(this.HandleTabClick);
            // 
            // m_bodyPanel
            // 
            this.m_bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_bodyPanel.Location = new System.Drawing.Point(0, 36);
            this.m_bodyPanel.Name = "m_bodyPanel";
            this.m_bodyPanel.Size = new System.Drawing.Size(860, 524);
            this.m_bodyPanel.TabIndex = 1;
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.m_scheduleBT);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_notArrivedBT);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_waitingBT);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_inProgressBT);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_consultDoneBT);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_completedBT);
            // 
            // VisitQueueCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_bodyPanel);
            this.Controls.Add(this.m_topPanel);
            this.Name = "VisitQueueCnt";
            this.Size = new System.Drawing.Size(860, 560);
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).EndInit();
            this.m_topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_bodyPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_topPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_bodyPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_scheduleBT;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_notArrivedBT;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_waitingBT;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_inProgressBT;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_consultDoneBT;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_completedBT;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
    }
}
