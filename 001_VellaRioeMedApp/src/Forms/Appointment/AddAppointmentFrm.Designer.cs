namespace VellaRio.eMedApp.Forms.Appointment
{
    partial class AddAppointmentFrm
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
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_remarksTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_patDetailsTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_isdefaulter = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.patEncView1 = new VellaRio.eMedApp.Controls.Report.lab.PatEncView();
            this.m_aptStatusCMB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_timeDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_blockCB = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_patCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_appointmentTypeCmb = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_appTimePicker = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_aptStatusCMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_timeDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_appointmentTypeCmb)).BeginInit();
            this.SuspendLayout();
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(299, 198);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(57, 25);
            this.m_deleteBT.TabIndex = 16;
            this.m_deleteBT.Values.Text = "Delete";
            this.m_deleteBT.Visible = false;
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(220, 198);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(57, 25);
            this.kryptonButton3.TabIndex = 15;
            this.kryptonButton3.Values.Text = "Cancel";
            this.kryptonButton3.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(145, 198);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(57, 25);
            this.m_saveBT.TabIndex = 14;
            this.m_saveBT.Values.Text = "Save";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_remarksTB
            // 
            this.m_remarksTB.Location = new System.Drawing.Point(145, 149);
            this.m_remarksTB.Multiline = true;
            this.m_remarksTB.Name = "m_remarksTB";
            this.m_remarksTB.Size = new System.Drawing.Size(230, 43);
            this.m_remarksTB.TabIndex = 13;
            // 
            // m_patDetailsTB
            // 
            this.m_patDetailsTB.Location = new System.Drawing.Point(145, 100);
            this.m_patDetailsTB.Multiline = true;
            this.m_patDetailsTB.Name = "m_patDetailsTB";
            this.m_patDetailsTB.ReadOnly = true;
            this.m_patDetailsTB.Size = new System.Drawing.Size(230, 43);
            this.m_patDetailsTB.TabIndex = 11;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(19, 113);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(95, 20);
            this.kryptonLabel5.TabIndex = 10;
            this.kryptonLabel5.Values.Text = "Patient Details :";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_isdefaulter);
            this.kryptonPanel1.Controls.Add(this.patEncView1);
            this.kryptonPanel1.Controls.Add(this.m_aptStatusCMB);
            this.kryptonPanel1.Controls.Add(this.kryptonButton2);
            this.kryptonPanel1.Controls.Add(this.m_timeDD);
            this.kryptonPanel1.Controls.Add(this.m_deleteBT);
            this.kryptonPanel1.Controls.Add(this.kryptonButton3);
            this.kryptonPanel1.Controls.Add(this.m_saveBT);
            this.kryptonPanel1.Controls.Add(this.m_remarksTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.m_patDetailsTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.m_blockCB);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.m_patCodeTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.m_appointmentTypeCmb);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_appTimePicker);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 31);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(803, 273);
            this.kryptonPanel1.TabIndex = 3;
            // 
            // m_isdefaulter
            // 
            this.m_isdefaulter.Location = new System.Drawing.Point(19, 241);
            this.m_isdefaulter.Name = "m_isdefaulter";
            this.m_isdefaulter.Size = new System.Drawing.Size(79, 19);
            this.m_isdefaulter.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.m_isdefaulter.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_isdefaulter.TabIndex = 21;
            this.m_isdefaulter.Values.Text = "is defaulter";
            this.m_isdefaulter.Visible = false;
            // 
            // patEncView1
            // 
            this.patEncView1.Dock = System.Windows.Forms.DockStyle.Right;
            this.patEncView1.Location = new System.Drawing.Point(533, 0);
            this.patEncView1.Name = "patEncView1";
            this.patEncView1.Size = new System.Drawing.Size(270, 273);
            this.patEncView1.TabIndex = 20;
            // 
            // m_aptStatusCMB
            // 
            this.m_aptStatusCMB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_aptStatusCMB.DropDownWidth = 121;
            this.m_aptStatusCMB.Location = new System.Drawing.Point(391, 38);
            this.m_aptStatusCMB.Name = "m_aptStatusCMB";
            this.m_aptStatusCMB.Size = new System.Drawing.Size(121, 21);
            this.m_aptStatusCMB.TabIndex = 19;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(299, 71);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(76, 25);
            this.kryptonButton2.TabIndex = 18;
            this.kryptonButton2.Values.Text = "New Patient";
            this.kryptonButton2.Click += new System.EventHandler(this.HandleNewPatientClick);
            // 
            // m_timeDD
            // 
            this.m_timeDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_timeDD.DropDownWidth = 114;
            this.m_timeDD.Location = new System.Drawing.Point(252, 11);
            this.m_timeDD.Name = "m_timeDD";
            this.m_timeDD.Size = new System.Drawing.Size(123, 21);
            this.m_timeDD.TabIndex = 17;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(19, 160);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(63, 20);
            this.kryptonLabel6.TabIndex = 12;
            this.kryptonLabel6.Values.Text = "Remarks :";
            // 
            // m_blockCB
            // 
            this.m_blockCB.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_blockCB.Location = new System.Drawing.Point(391, 11);
            this.m_blockCB.Name = "m_blockCB";
            this.m_blockCB.Size = new System.Drawing.Size(83, 20);
            this.m_blockCB.TabIndex = 7;
            this.m_blockCB.Text = "Block Time";
            this.m_blockCB.Values.Text = "Block Time";
            this.m_blockCB.CheckedChanged += new System.EventHandler(this.HandleOnBlockClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(242, 71);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(57, 25);
            this.kryptonButton1.TabIndex = 6;
            this.kryptonButton1.Values.Text = "Search";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSearchPatientClick);
            // 
            // m_patCodeTB
            // 
            this.m_patCodeTB.Location = new System.Drawing.Point(145, 72);
            this.m_patCodeTB.Name = "m_patCodeTB";
            this.m_patCodeTB.Size = new System.Drawing.Size(95, 20);
            this.m_patCodeTB.TabIndex = 5;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(19, 75);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(87, 20);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Patient Code :";
            // 
            // m_appointmentTypeCmb
            // 
            this.m_appointmentTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_appointmentTypeCmb.DropDownWidth = 221;
            this.m_appointmentTypeCmb.Location = new System.Drawing.Point(145, 41);
            this.m_appointmentTypeCmb.MaxDropDownItems = 20;
            this.m_appointmentTypeCmb.Name = "m_appointmentTypeCmb";
            this.m_appointmentTypeCmb.Size = new System.Drawing.Size(230, 21);
            this.m_appointmentTypeCmb.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(19, 41);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(118, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Appointment Type :";
            // 
            // m_appTimePicker
            // 
            this.m_appTimePicker.CustomFormat = "dd/MM/yyyy";
            this.m_appTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_appTimePicker.Location = new System.Drawing.Point(145, 11);
            this.m_appTimePicker.Name = "m_appTimePicker";
            this.m_appTimePicker.Size = new System.Drawing.Size(103, 21);
            this.m_appTimePicker.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(19, 11);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(119, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Appointment Time :";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(803, 31);
            this.kryptonHeader1.TabIndex = 2;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Add/Update Appointment";
            this.kryptonHeader1.Values.Image = null;
            // 
            // AddAppointmentFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 304);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "AddAppointmentFrm";
            this.Text = "Maintain Appointment";
            this.LocationChanged += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_aptStatusCMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_timeDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_appointmentTypeCmb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_remarksTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_patDetailsTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_blockCB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_patCodeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_appointmentTypeCmb;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_appTimePicker;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_timeDD;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_aptStatusCMB;
        private VellaRio.eMedApp.Controls.Report.lab.PatEncView patEncView1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_isdefaulter;
    }
}
