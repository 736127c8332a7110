namespace VellaRio.eMedApp.Controls.Consult
{
    partial class PatientVisitsCtr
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
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_phys3DD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_phys2DD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_aptTime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_aptTimeLbk = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_prescBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_editBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_newBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_refreshReport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_physDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_locationDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_consultTypeMaster = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.pdfViewer1 = new VellaRio.eMedApp.Controls.Report.PDFViewer();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_phys3DD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_phys2DD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_aptTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_physDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_locationDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_consultTypeMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Controls.Add(this.eMedGrid1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMain;
            this.kryptonPanel1.Size = new System.Drawing.Size(338, 612);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.m_phys3DD);
            this.kryptonPanel2.Controls.Add(this.m_phys2DD);
            this.kryptonPanel2.Controls.Add(this.m_aptTime);
            this.kryptonPanel2.Controls.Add(this.m_aptTimeLbk);
            this.kryptonPanel2.Controls.Add(this.kryptonPanel3);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.m_physDD);
            this.kryptonPanel2.Controls.Add(this.m_locationDD);
            this.kryptonPanel2.Controls.Add(this.m_consultTypeMaster);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 194);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(338, 418);
            this.kryptonPanel2.TabIndex = 3;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(5, 212);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(105, 20);
            this.kryptonLabel5.TabIndex = 15;
            this.kryptonLabel5.Values.Text = "Tertiary Physician";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(3, 159);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(121, 20);
            this.kryptonLabel4.TabIndex = 14;
            this.kryptonLabel4.Values.Text = "Secondary Physician";
            // 
            // m_phys3DD
            // 
            this.m_phys3DD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_phys3DD.DropDownWidth = 199;
            this.m_phys3DD.Location = new System.Drawing.Point(3, 238);
            this.m_phys3DD.Name = "m_phys3DD";
            this.m_phys3DD.Size = new System.Drawing.Size(199, 21);
            this.m_phys3DD.TabIndex = 13;
            this.m_phys3DD.SelectedIndexChanged += new System.EventHandler(this.HandleThirdPhysicianChanged);
            this.m_phys3DD.Click += new System.EventHandler(this.HandleThirdPhysicianChanged);
            // 
            // m_phys2DD
            // 
            this.m_phys2DD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_phys2DD.DropDownWidth = 199;
            this.m_phys2DD.Location = new System.Drawing.Point(5, 185);
            this.m_phys2DD.Name = "m_phys2DD";
            this.m_phys2DD.Size = new System.Drawing.Size(199, 21);
            this.m_phys2DD.TabIndex = 12;
            this.m_phys2DD.SelectedIndexChanged += new System.EventHandler(this.HandleSecondPhysicianChanged);
            // 
            // m_aptTime
            // 
            this.m_aptTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_aptTime.DropDownWidth = 93;
            this.m_aptTime.Location = new System.Drawing.Point(231, 26);
            this.m_aptTime.Name = "m_aptTime";
            this.m_aptTime.Size = new System.Drawing.Size(93, 21);
            this.m_aptTime.TabIndex = 11;
            // 
            // m_aptTimeLbk
            // 
            this.m_aptTimeLbk.Location = new System.Drawing.Point(231, 6);
            this.m_aptTimeLbk.Name = "m_aptTimeLbk";
            this.m_aptTimeLbk.Size = new System.Drawing.Size(66, 20);
            this.m_aptTimeLbk.TabIndex = 10;
            this.m_aptTimeLbk.Values.Text = "Apt Time :";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.m_deleteBT);
            this.kryptonPanel3.Controls.Add(this.m_prescBT);
            this.kryptonPanel3.Controls.Add(this.m_editBT);
            this.kryptonPanel3.Controls.Add(this.m_newBT);
            this.kryptonPanel3.Controls.Add(this.m_refreshReport);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 376);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(338, 42);
            this.kryptonPanel3.TabIndex = 9;
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_deleteBT.Location = new System.Drawing.Point(264, 0);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(60, 42);
            this.m_deleteBT.StateCommon.Back.Color1 = System.Drawing.Color.Red;
            this.m_deleteBT.TabIndex = 5;
            this.m_deleteBT.Values.Text = "DELETE";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeletClick);
            // 
            // m_prescBT
            // 
            this.m_prescBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_prescBT.Location = new System.Drawing.Point(172, 0);
            this.m_prescBT.Name = "m_prescBT";
            this.m_prescBT.Size = new System.Drawing.Size(92, 42);
            this.m_prescBT.TabIndex = 4;
            this.m_prescBT.Values.Text = "PRESCRIPTION";
            this.m_prescBT.Click += new System.EventHandler(this.HandlePrescriptionClick);
            // 
            // m_editBT
            // 
            this.m_editBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_editBT.Location = new System.Drawing.Point(126, 0);
            this.m_editBT.Name = "m_editBT";
            this.m_editBT.Size = new System.Drawing.Size(46, 42);
            this.m_editBT.StateCommon.Back.Color1 = System.Drawing.Color.Cyan;
            this.m_editBT.TabIndex = 1;
            this.m_editBT.Values.Text = "EDIT";
            this.m_editBT.Click += new System.EventHandler(this.HandleEditClick);
            // 
            // m_newBT
            // 
            this.m_newBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_newBT.Location = new System.Drawing.Point(66, 0);
            this.m_newBT.Name = "m_newBT";
            this.m_newBT.Size = new System.Drawing.Size(60, 42);
            this.m_newBT.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.m_newBT.TabIndex = 0;
            this.m_newBT.Values.Text = "NEW\r\n";
            this.m_newBT.Click += new System.EventHandler(this.HandleNewClick);
            // 
            // m_refreshReport
            // 
            this.m_refreshReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_refreshReport.Location = new System.Drawing.Point(0, 0);
            this.m_refreshReport.Name = "m_refreshReport";
            this.m_refreshReport.Size = new System.Drawing.Size(66, 42);
            this.m_refreshReport.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.m_refreshReport.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.m_refreshReport.StateNormal.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.m_refreshReport.StateNormal.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.m_refreshReport.TabIndex = 3;
            this.m_refreshReport.Values.Text = "REFRESH";
            this.m_refreshReport.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(3, 53);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(40, 20);
            this.kryptonLabel3.TabIndex = 8;
            this.kryptonLabel3.Values.Text = "Clinic";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(5, 106);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(105, 20);
            this.kryptonLabel2.TabIndex = 7;
            this.kryptonLabel2.Values.Text = "Primary Physician";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(63, 20);
            this.kryptonLabel1.TabIndex = 6;
            this.kryptonLabel1.Values.Text = "Visit Type";
            // 
            // m_physDD
            // 
            this.m_physDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_physDD.DropDownWidth = 199;
            this.m_physDD.Location = new System.Drawing.Point(5, 132);
            this.m_physDD.Name = "m_physDD";
            this.m_physDD.Size = new System.Drawing.Size(199, 21);
            this.m_physDD.TabIndex = 5;
            this.m_physDD.SelectedIndexChanged += new System.EventHandler(this.HandleOnFirstPhysicianChanged);
            // 
            // m_locationDD
            // 
            this.m_locationDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_locationDD.DropDownWidth = 199;
            this.m_locationDD.Location = new System.Drawing.Point(3, 79);
            this.m_locationDD.Name = "m_locationDD";
            this.m_locationDD.Size = new System.Drawing.Size(199, 21);
            this.m_locationDD.TabIndex = 4;
            this.m_locationDD.SelectedIndexChanged += new System.EventHandler(this.HandleOnConsulationSelectionChanged);
            // 
            // m_consultTypeMaster
            // 
            this.m_consultTypeMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_consultTypeMaster.DropDownWidth = 199;
            this.m_consultTypeMaster.Location = new System.Drawing.Point(3, 26);
            this.m_consultTypeMaster.Name = "m_consultTypeMaster";
            this.m_consultTypeMaster.Size = new System.Drawing.Size(199, 21);
            this.m_consultTypeMaster.TabIndex = 2;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(338, 194);
            this.eMedGrid1.TabIndex = 2;
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.Location = new System.Drawing.Point(338, 0);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.Size = new System.Drawing.Size(666, 612);
            this.pdfViewer1.TabIndex = 1;
            this.pdfViewer1.Url = null;
            // 
            // PatientVisitsCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pdfViewer1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PatientVisitsCtr";
            this.Size = new System.Drawing.Size(1004, 612);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_phys3DD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_phys2DD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_aptTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_physDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_locationDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_consultTypeMaster)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Common.eMedGrid eMedGrid1;
        private Report.PDFViewer pdfViewer1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_phys3DD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_phys2DD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_aptTime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_aptTimeLbk;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_prescBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_editBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_newBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_refreshReport;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_physDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_locationDD;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_consultTypeMaster;
    }
}
