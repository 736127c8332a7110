namespace VellaRio.eMedApp.Controls.Consult
{
    partial class VisitFollowup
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedCalendarCtr1 = new Common.EMedCalendarCtr();
            this.m_autoAptCB = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.appointmentsHistoryCnt1 = new Common.AppointmentsHistoryCnt();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_followuprequiredCB = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_nextAvailableDateLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_prescriptionLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.physicianAppointmentCnt1 = new Common.PhysicianAppointmentCnt();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.physicianAppointmentCnt1);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(886, 499);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.eMedCalendarCtr1);
            this.kryptonPanel2.Controls.Add(this.m_autoAptCB);
            this.kryptonPanel2.Controls.Add(this.appointmentsHistoryCnt1);
            this.kryptonPanel2.Controls.Add(this.kryptonButton1);
            this.kryptonPanel2.Controls.Add(this.m_followuprequiredCB);
            this.kryptonPanel2.Controls.Add(this.m_nextAvailableDateLB);
            this.kryptonPanel2.Controls.Add(this.m_prescriptionLB);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(341, 499);
            this.kryptonPanel2.TabIndex = 10;
            // 
            // eMedCalendarCtr1
            // 
            
            this.eMedCalendarCtr1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eMedCalendarCtr1.Location = new System.Drawing.Point(0, 0);
            this.eMedCalendarCtr1.Name = "eMedCalendarCtr1";
            this.eMedCalendarCtr1.SelectedDate = new System.DateTime(2010, 12, 26, 0, 0, 0, 0);
            this.eMedCalendarCtr1.Size = new System.Drawing.Size(341, 185);
            this.eMedCalendarCtr1.TabIndex = 13;
            this.eMedCalendarCtr1.OnSelectionChanged += new VellaRio.eMedApp.Controls.Common.EMedCalendarCtr.SelectionChanged(this.HandleOnDateChanged);
            this.eMedCalendarCtr1.OnMonthChanged += new VellaRio.eMedApp.Controls.Common.EMedCalendarCtr.MonthChanged(this.HandleOnMonthChanged);
            this.eMedCalendarCtr1.Load += new System.EventHandler(this.HandleOnCalendarLoad);
            // 
            // m_autoAptCB
            // 
            this.m_autoAptCB.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_autoAptCB.Location = new System.Drawing.Point(62, 256);
            this.m_autoAptCB.Name = "m_autoAptCB";
            this.m_autoAptCB.Size = new System.Drawing.Size(126, 20);
            this.m_autoAptCB.TabIndex = 7;
            this.m_autoAptCB.Values.Text = "Auto Appointment";
            // 
            // appointmentsHistoryCnt1
            // 
            this.appointmentsHistoryCnt1.Location = new System.Drawing.Point(0, 287);
            this.appointmentsHistoryCnt1.Name = "appointmentsHistoryCnt1";
            this.appointmentsHistoryCnt1.PatId = null;
            this.appointmentsHistoryCnt1.PhyAptCtr = null;
            this.appointmentsHistoryCnt1.Size = new System.Drawing.Size(290, 212);
            this.appointmentsHistoryCnt1.TabIndex = 6;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(216, 244);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(74, 25);
            this.kryptonButton1.TabIndex = 1;
            this.kryptonButton1.Values.Text = "SAVE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_followuprequiredCB
            // 
            this.m_followuprequiredCB.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_followuprequiredCB.Location = new System.Drawing.Point(63, 237);
            this.m_followuprequiredCB.Name = "m_followuprequiredCB";
            this.m_followuprequiredCB.Size = new System.Drawing.Size(150, 20);
            this.m_followuprequiredCB.TabIndex = 5;
            this.m_followuprequiredCB.Values.Text = "Followup Not Required";
            // 
            // m_nextAvailableDateLB
            // 
            this.m_nextAvailableDateLB.Location = new System.Drawing.Point(63, 185);
            this.m_nextAvailableDateLB.Name = "m_nextAvailableDateLB";
            this.m_nextAvailableDateLB.Size = new System.Drawing.Size(118, 20);
            this.m_nextAvailableDateLB.TabIndex = 4;
            this.m_nextAvailableDateLB.Values.Text = "Next Available Date";
            this.m_nextAvailableDateLB.Visible = false;
            // 
            // m_prescriptionLB
            // 
            this.m_prescriptionLB.Location = new System.Drawing.Point(61, 211);
            this.m_prescriptionLB.Name = "m_prescriptionLB";
            this.m_prescriptionLB.Size = new System.Drawing.Size(122, 20);
            this.m_prescriptionLB.TabIndex = 3;
            this.m_prescriptionLB.Values.Text = "Prescription ends on ";
            this.m_prescriptionLB.Visible = false;
            // 
            // physicianAppointmentCnt1
            // 
            this.physicianAppointmentCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.physicianAppointmentCnt1.Location = new System.Drawing.Point(341, 0);
            this.physicianAppointmentCnt1.Name = "physicianAppointmentCnt1";
            this.physicianAppointmentCnt1.SelectedDate = new System.DateTime(2015, 3, 6, 0, 0, 0, 0);
            this.physicianAppointmentCnt1.Size = new System.Drawing.Size(545, 499);
            this.physicianAppointmentCnt1.TabIndex = 11;
            // 
            // VisitFollowup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "VisitFollowup";
            this.Size = new System.Drawing.Size(886, 499);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private Common.AppointmentsHistoryCnt appointmentsHistoryCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_followuprequiredCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_nextAvailableDateLB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_prescriptionLB;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_autoAptCB;
        private Common.EMedCalendarCtr eMedCalendarCtr1;
        private Common.PhysicianAppointmentCnt physicianAppointmentCnt1;
    }
}
