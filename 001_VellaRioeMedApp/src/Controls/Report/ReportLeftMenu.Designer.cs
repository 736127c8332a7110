namespace VellaRio.eMedApp.Controls.Report {
    partial class ReportLeftMenu {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            DisposeAll();
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.kryptonBreadCrumbItem1 = new ComponentFactory.Krypton.Toolkit.KryptonBreadCrumbItem();
            this.kryptonBreadCrumbItem2 = new ComponentFactory.Krypton.Toolkit.KryptonBreadCrumbItem();
            this.kryptonBreadCrumbItem3 = new ComponentFactory.Krypton.Toolkit.KryptonBreadCrumbItem();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLinkLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonBreadCrumbItem1
            // 
            this.kryptonBreadCrumbItem1.ShortText = "Drug Prescription";
            // 
            // kryptonBreadCrumbItem2
            // 
            this.kryptonBreadCrumbItem2.ShortText = "Patient Clinical Report";
            // 
            // kryptonBreadCrumbItem3
            // 
            this.kryptonBreadCrumbItem3.ShortText = "Hospitalization";
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(3, 43);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(102, 34);
            this.kryptonLinkLabel1.TabIndex = 0;
            this.kryptonLinkLabel1.Values.Image = global::VellaRio.eMedApp.Properties.Resources.laboratory;
            this.kryptonLinkLabel1.Values.Text = "Laboratory";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.HandleOnLabReportClick);
            // 
            // kryptonLinkLabel3
            // 
            this.kryptonLinkLabel3.Location = new System.Drawing.Point(5, 3);
            this.kryptonLinkLabel3.Name = "kryptonLinkLabel3";
            this.kryptonLinkLabel3.Size = new System.Drawing.Size(82, 34);
            this.kryptonLinkLabel3.TabIndex = 2;
            this.kryptonLinkLabel3.Values.Image = global::VellaRio.eMedApp.Properties.Resources.Prescription;
            this.kryptonLinkLabel3.Values.Text = "Clinical";
            this.kryptonLinkLabel3.LinkClicked += new System.EventHandler(this.HandleClinicalReportClicked);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.AutoScroll = true;
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel15);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel14);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel13);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel12);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel11);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel8);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel10);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel9);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel6);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel7);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel5);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel4);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(240, 630);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLinkLabel15
            // 
            this.kryptonLinkLabel15.Location = new System.Drawing.Point(6, 160);
            this.kryptonLinkLabel15.Name = "kryptonLinkLabel15";
            this.kryptonLinkLabel15.Size = new System.Drawing.Size(116, 34);
            this.kryptonLinkLabel15.TabIndex = 16;
            this.kryptonLinkLabel15.Values.Image = global::VellaRio.eMedApp.Properties.Resources.Appointment;
            this.kryptonLinkLabel15.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.kryptonLinkLabel15.Values.Text = "Appointment";
            this.kryptonLinkLabel15.LinkClicked += new System.EventHandler(this.HandleOnAptClick);
            // 
            // kryptonLinkLabel14
            // 
            this.kryptonLinkLabel14.Location = new System.Drawing.Point(4, 308);
            this.kryptonLinkLabel14.Name = "kryptonLinkLabel14";
            this.kryptonLinkLabel14.Size = new System.Drawing.Size(149, 34);
            this.kryptonLinkLabel14.TabIndex = 15;
            this.kryptonLinkLabel14.Values.Image = global::VellaRio.eMedApp.Properties.Resources.laboratory;
            this.kryptonLinkLabel14.Values.Text = "Specialist Ref. Note";
            this.kryptonLinkLabel14.LinkClicked += new System.EventHandler(this.HandleSpecialistRefNote);
            // 
            // kryptonLinkLabel13
            // 
            this.kryptonLinkLabel13.Location = new System.Drawing.Point(9, 531);
            this.kryptonLinkLabel13.Name = "kryptonLinkLabel13";
            this.kryptonLinkLabel13.Size = new System.Drawing.Size(133, 34);
            this.kryptonLinkLabel13.TabIndex = 14;
            this.kryptonLinkLabel13.Values.Image = global::VellaRio.eMedApp.Properties.Resources.Prescription;
            this.kryptonLinkLabel13.Values.Text = "Leave Certificate";
            this.kryptonLinkLabel13.LinkClicked += new System.EventHandler(this.HandleOnLeaveClicl);
            // 
            // kryptonLinkLabel12
            // 
            this.kryptonLinkLabel12.Location = new System.Drawing.Point(9, 492);
            this.kryptonLinkLabel12.Name = "kryptonLinkLabel12";
            this.kryptonLinkLabel12.Size = new System.Drawing.Size(129, 34);
            this.kryptonLinkLabel12.TabIndex = 13;
            this.kryptonLinkLabel12.Values.Image = global::VellaRio.eMedApp.Properties.Resources.Prescription;
            this.kryptonLinkLabel12.Values.Text = "DxRx Certificate";
            this.kryptonLinkLabel12.LinkClicked += new System.EventHandler(this.HandleDxRxCert);
            // 
            // kryptonLinkLabel11
            // 
            this.kryptonLinkLabel11.Location = new System.Drawing.Point(9, 456);
            this.kryptonLinkLabel11.Name = "kryptonLinkLabel11";
            this.kryptonLinkLabel11.Size = new System.Drawing.Size(165, 34);
            this.kryptonLinkLabel11.TabIndex = 12;
            this.kryptonLinkLabel11.Values.Image = global::VellaRio.eMedApp.Properties.Resources.Prescription;
            this.kryptonLinkLabel11.Values.Text = "Attendance Certificate";
            this.kryptonLinkLabel11.LinkClicked += new System.EventHandler(this.HandleAttendanceCertClick);
            // 
            // kryptonLinkLabel8
            // 
            this.kryptonLinkLabel8.Location = new System.Drawing.Point(6, 428);
            this.kryptonLinkLabel8.Name = "kryptonLinkLabel8";
            this.kryptonLinkLabel8.Size = new System.Drawing.Size(132, 34);
            this.kryptonLinkLabel8.TabIndex = 11;
            this.kryptonLinkLabel8.Values.Image = global::VellaRio.eMedApp.Properties.Resources.laboratory;
            this.kryptonLinkLabel8.Values.Text = "Hop. Adm. Note";
            this.kryptonLinkLabel8.LinkClicked += new System.EventHandler(this.HandleHospitalAdmissionNote);
            // 
            // kryptonLinkLabel10
            // 
            this.kryptonLinkLabel10.Location = new System.Drawing.Point(5, 388);
            this.kryptonLinkLabel10.Name = "kryptonLinkLabel10";
            this.kryptonLinkLabel10.Size = new System.Drawing.Size(96, 34);
            this.kryptonLinkLabel10.TabIndex = 10;
            this.kryptonLinkLabel10.Values.Image = global::VellaRio.eMedApp.Properties.Resources.laboratory;
            this.kryptonLinkLabel10.Values.Text = "Lab Reply";
            this.kryptonLinkLabel10.LinkClicked += new System.EventHandler(this.HandleLabReplyClick);
            // 
            // kryptonLinkLabel9
            // 
            this.kryptonLinkLabel9.Location = new System.Drawing.Point(3, 348);
            this.kryptonLinkLabel9.Name = "kryptonLinkLabel9";
            this.kryptonLinkLabel9.Size = new System.Drawing.Size(98, 34);
            this.kryptonLinkLabel9.TabIndex = 9;
            this.kryptonLinkLabel9.Values.Image = global::VellaRio.eMedApp.Properties.Resources.laboratory;
            this.kryptonLinkLabel9.Values.Text = "Img Reply";
            this.kryptonLinkLabel9.LinkClicked += new System.EventHandler(this.HandleImgReplyClick);
            // 
            // kryptonLinkLabel6
            // 
            this.kryptonLinkLabel6.Location = new System.Drawing.Point(4, 228);
            this.kryptonLinkLabel6.Name = "kryptonLinkLabel6";
            this.kryptonLinkLabel6.Size = new System.Drawing.Size(104, 34);
            this.kryptonLinkLabel6.TabIndex = 6;
            this.kryptonLinkLabel6.Values.Image = global::VellaRio.eMedApp.Properties.Resources.laboratory;
            this.kryptonLinkLabel6.Values.Text = "Requisition";
            this.kryptonLinkLabel6.LinkClicked += new System.EventHandler(this.HandleRequis);
            // 
            // kryptonLinkLabel7
            // 
            this.kryptonLinkLabel7.Location = new System.Drawing.Point(3, 268);
            this.kryptonLinkLabel7.Name = "kryptonLinkLabel7";
            this.kryptonLinkLabel7.Size = new System.Drawing.Size(165, 34);
            this.kryptonLinkLabel7.TabIndex = 7;
            this.kryptonLinkLabel7.Values.Image = global::VellaRio.eMedApp.Properties.Resources.laboratory;
            this.kryptonLinkLabel7.Values.Text = "Referring Doctor Note";
            this.kryptonLinkLabel7.LinkClicked += new System.EventHandler(this.HandleRefDocNote);
            // 
            // kryptonLinkLabel5
            // 
            this.kryptonLinkLabel5.Location = new System.Drawing.Point(4, 191);
            this.kryptonLinkLabel5.Name = "kryptonLinkLabel5";
            this.kryptonLinkLabel5.Size = new System.Drawing.Size(120, 31);
            this.kryptonLinkLabel5.TabIndex = 5;
            this.kryptonLinkLabel5.Values.Image = global::VellaRio.eMedApp.Properties.Resources.Rupee_32;
            this.kryptonLinkLabel5.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.kryptonLinkLabel5.Values.Text = "Receipt Query";
            this.kryptonLinkLabel5.Click += new System.EventHandler(this.HandleOnReceiptClicck);
            // 
            // kryptonLinkLabel4
            // 
            this.kryptonLinkLabel4.Location = new System.Drawing.Point(3, 123);
            this.kryptonLinkLabel4.Name = "kryptonLinkLabel4";
            this.kryptonLinkLabel4.Size = new System.Drawing.Size(89, 31);
            this.kryptonLinkLabel4.TabIndex = 4;
            this.kryptonLinkLabel4.Values.Image = global::VellaRio.eMedApp.Properties.Resources.Rupee_32;
            this.kryptonLinkLabel4.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.kryptonLinkLabel4.Values.Text = "Receipts";
            this.kryptonLinkLabel4.LinkClicked += new System.EventHandler(this.HandleReceiptRegisterClick);
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(3, 83);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(108, 34);
            this.kryptonLinkLabel2.TabIndex = 3;
            this.kryptonLinkLabel2.Values.Image = global::VellaRio.eMedApp.Properties.Resources.Vial_Pills;
            this.kryptonLinkLabel2.Values.Text = "Prescription";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.HandlePrescriptionReportClick);
            // 
            // ReportLeftMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ReportLeftMenu";
            this.Size = new System.Drawing.Size(240, 630);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }


        private ComponentFactory.Krypton.Toolkit.KryptonBreadCrumbItem kryptonBreadCrumbItem1;
        private ComponentFactory.Krypton.Toolkit.KryptonBreadCrumbItem kryptonBreadCrumbItem2;
        private ComponentFactory.Krypton.Toolkit.KryptonBreadCrumbItem kryptonBreadCrumbItem3;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel15;

        #endregion
    }
}
