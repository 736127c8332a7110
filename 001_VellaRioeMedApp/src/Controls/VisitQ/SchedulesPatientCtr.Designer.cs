namespace VellaRio.eMedApp.Controls.VisitQ
{
    partial class SchedulesPatientCtr
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_headerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_bottomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_middlePanle = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.physicianAppointmentCnt1 = new VellaRio.eMedApp.Controls.Common.PhysicianAppointmentCnt();
            this.suggestPaymentCtrl1 = new VellaRio.eMedApp.Controls.VisitQ.SuggestPaymentCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.m_headerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).BeginInit();
            this.m_bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_middlePanle)).BeginInit();
            this.m_middlePanle.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_headerPanel
            // 
            this.m_headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_headerPanel.Location = new System.Drawing.Point(0, 0);
            this.m_headerPanel.Name = "m_headerPanel";
            this.m_headerPanel.Size = new System.Drawing.Size(725, 62);
            this.m_headerPanel.TabIndex = 0;
            // 
            // m_bottomPanel
            // 
            this.m_bottomPanel.Controls.Add(this.suggestPaymentCtrl1);
            this.m_bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_bottomPanel.Location = new System.Drawing.Point(0, 452);
            this.m_bottomPanel.Name = "m_bottomPanel";
            this.m_bottomPanel.Size = new System.Drawing.Size(725, 100);
            this.m_bottomPanel.StateCommon.Color1 = System.Drawing.Color.Gainsboro;
            this.m_bottomPanel.TabIndex = 2;
            // 
            // m_middlePanle
            // 
            this.m_middlePanle.Controls.Add(this.physicianAppointmentCnt1);
            this.m_middlePanle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_middlePanle.Location = new System.Drawing.Point(0, 62);
            this.m_middlePanle.Name = "m_middlePanle";
            this.m_middlePanle.Size = new System.Drawing.Size(725, 390);
            this.m_middlePanle.TabIndex = 3;
            // 
            // physicianAppointmentCnt1
            // 
            this.physicianAppointmentCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.physicianAppointmentCnt1.Location = new System.Drawing.Point(0, 0);
            this.physicianAppointmentCnt1.Name = "physicianAppointmentCnt1";
            this.physicianAppointmentCnt1.Size = new System.Drawing.Size(725, 390);
            this.physicianAppointmentCnt1.TabIndex = 0;
            // 
            // suggestPaymentCtrl1
            // 
            this.suggestPaymentCtrl1.AppointmentId = null;
            this.suggestPaymentCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.suggestPaymentCtrl1.Location = new System.Drawing.Point(0, 0);
            this.suggestPaymentCtrl1.Name = "suggestPaymentCtrl1";
            this.suggestPaymentCtrl1.Size = new System.Drawing.Size(725, 100);
            this.suggestPaymentCtrl1.TabIndex = 0;
            // 
            // SchedulesPatientCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_middlePanle);
            this.Controls.Add(this.m_bottomPanel);
            this.Controls.Add(this.m_headerPanel);
            this.Name = "SchedulesPatientCtr";
            this.Size = new System.Drawing.Size(725, 552);
            ((System.ComponentModel.ISupportInitialize)(this.m_headerPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).EndInit();
            this.m_bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_middlePanle)).EndInit();
            this.m_middlePanle.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_headerPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_bottomPanel;
        private VellaRio.eMedApp.Controls.VisitQ.SuggestPaymentCtrl suggestPaymentCtrl1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_middlePanle;
        private VellaRio.eMedApp.Controls.Common.PhysicianAppointmentCnt physicianAppointmentCnt1;

        #endregion
    }
}
