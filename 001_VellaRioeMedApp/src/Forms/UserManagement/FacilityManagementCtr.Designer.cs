namespace VellaRio.eMedApp.Forms.UserManagement
{
    partial class FacilityManagementCtr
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
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_active = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_serviceHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_docPathHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_timeFormat = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_receiptAddress = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_docPathTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_serviceURL = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_breakEND = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_breakStart = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_slot = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_aptEnd = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_startTime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_facNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.addressCnt1 = new VellaRio.eMedApp.Controls.Common.AddressCnt();
            this.personContactCnt1 = new VellaRio.eMedApp.Controls.Common.PersonContactCnt();
            this.facPhysicianCtrl1 = new VellaRio.eMedApp.Forms.UserManagement.FacPhysicianCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(736, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Facility";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_saveBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 371);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(736, 53);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(248, 3);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(219, 47);
            this.m_saveBT.TabIndex = 0;
            this.m_saveBT.Values.Text = "SAVE ";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(736, 340);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.HandleSelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.kryptonPanel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(728, 314);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General Info";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.m_active);
            this.kryptonPanel2.Controls.Add(this.m_serviceHelp);
            this.kryptonPanel2.Controls.Add(this.m_docPathHelp);
            this.kryptonPanel2.Controls.Add(this.m_timeFormat);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel2.Controls.Add(this.m_receiptAddress);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel2.Controls.Add(this.m_docPathTB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel2.Controls.Add(this.m_serviceURL);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel2.Controls.Add(this.m_breakEND);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel2.Controls.Add(this.m_breakStart);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel2.Controls.Add(this.m_slot);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.m_aptEnd);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel2.Controls.Add(this.m_startTime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.m_facNameTB);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(722, 308);
            this.kryptonPanel2.TabIndex = 0;
            // 
            // m_active
            // 
            this.m_active.Location = new System.Drawing.Point(121, 177);
            this.m_active.Name = "m_active";
            this.m_active.Size = new System.Drawing.Size(62, 20);
            this.m_active.TabIndex = 22;
            this.m_active.Values.Text = "Active?";
            // 
            // m_serviceHelp
            // 
            this.m_serviceHelp.Location = new System.Drawing.Point(643, 218);
            this.m_serviceHelp.Name = "m_serviceHelp";
            this.m_serviceHelp.Size = new System.Drawing.Size(38, 37);
            this.m_serviceHelp.TabIndex = 21;
            this.m_serviceHelp.Values.Text = "?";
            this.m_serviceHelp.Click += new System.EventHandler(this.HandleServiceUrlClick);
            // 
            // m_docPathHelp
            // 
            this.m_docPathHelp.Location = new System.Drawing.Point(422, 260);
            this.m_docPathHelp.Name = "m_docPathHelp";
            this.m_docPathHelp.Size = new System.Drawing.Size(38, 37);
            this.m_docPathHelp.TabIndex = 20;
            this.m_docPathHelp.Values.Text = "?";
            this.m_docPathHelp.Click += new System.EventHandler(this.HandleDocPathClick);
            // 
            // m_timeFormat
            // 
            this.m_timeFormat.Location = new System.Drawing.Point(312, 99);
            this.m_timeFormat.Name = "m_timeFormat";
            this.m_timeFormat.Size = new System.Drawing.Size(91, 20);
            this.m_timeFormat.TabIndex = 19;
            this.m_timeFormat.Text = "hh:mm tt";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(249, 99);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(55, 20);
            this.kryptonLabel10.TabIndex = 18;
            this.kryptonLabel10.Values.Text = "Format : ";
            // 
            // m_receiptAddress
            // 
            this.m_receiptAddress.Location = new System.Drawing.Point(433, 49);
            this.m_receiptAddress.Multiline = true;
            this.m_receiptAddress.Name = "m_receiptAddress";
            this.m_receiptAddress.Size = new System.Drawing.Size(286, 163);
            this.m_receiptAddress.TabIndex = 17;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(433, 23);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(104, 20);
            this.kryptonLabel9.TabIndex = 16;
            this.kryptonLabel9.Values.Text = "Receipt Address : ";
            // 
            // m_docPathTB
            // 
            this.m_docPathTB.Location = new System.Drawing.Point(121, 268);
            this.m_docPathTB.Name = "m_docPathTB";
            this.m_docPathTB.Size = new System.Drawing.Size(283, 20);
            this.m_docPathTB.TabIndex = 15;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(13, 268);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(101, 20);
            this.kryptonLabel8.TabIndex = 14;
            this.kryptonLabel8.Values.Text = "Document Path : ";
            // 
            // m_serviceURL
            // 
            this.m_serviceURL.Location = new System.Drawing.Point(121, 229);
            this.m_serviceURL.Name = "m_serviceURL";
            this.m_serviceURL.Size = new System.Drawing.Size(516, 20);
            this.m_serviceURL.TabIndex = 13;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(34, 229);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel7.TabIndex = 12;
            this.kryptonLabel7.Values.Text = "Service URL : ";
            // 
            // m_breakEND
            // 
            this.m_breakEND.CalendarTodayDate = new System.DateTime(2016, 4, 27, 0, 0, 0, 0);
            this.m_breakEND.CustomFormat = "hh:mm tt";
            this.m_breakEND.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_breakEND.Location = new System.Drawing.Point(312, 138);
            this.m_breakEND.Name = "m_breakEND";
            this.m_breakEND.Size = new System.Drawing.Size(92, 21);
            this.m_breakEND.TabIndex = 11;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(241, 139);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(71, 20);
            this.kryptonLabel5.TabIndex = 10;
            this.kryptonLabel5.Values.Text = "Break End :";
            // 
            // m_breakStart
            // 
            this.m_breakStart.CalendarTodayDate = new System.DateTime(2016, 4, 27, 0, 0, 0, 0);
            this.m_breakStart.CustomFormat = "hh:mm tt";
            this.m_breakStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_breakStart.Location = new System.Drawing.Point(121, 138);
            this.m_breakStart.Name = "m_breakStart";
            this.m_breakStart.Size = new System.Drawing.Size(92, 21);
            this.m_breakStart.TabIndex = 9;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(38, 138);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel6.TabIndex = 8;
            this.kryptonLabel6.Values.Text = "Break Start :";
            // 
            // m_slot
            // 
            this.m_slot.Location = new System.Drawing.Point(121, 99);
            this.m_slot.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.m_slot.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.m_slot.Name = "m_slot";
            this.m_slot.Size = new System.Drawing.Size(60, 22);
            this.m_slot.TabIndex = 7;
            this.m_slot.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(22, 99);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(92, 20);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Slot (minutes) :";
            // 
            // m_aptEnd
            // 
            this.m_aptEnd.CalendarTodayDate = new System.DateTime(2016, 4, 27, 0, 0, 0, 0);
            this.m_aptEnd.CustomFormat = "hh:mm tt";
            this.m_aptEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_aptEnd.Location = new System.Drawing.Point(312, 59);
            this.m_aptEnd.Name = "m_aptEnd";
            this.m_aptEnd.Size = new System.Drawing.Size(92, 21);
            this.m_aptEnd.TabIndex = 5;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(241, 60);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(63, 20);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Apt. End :";
            // 
            // m_startTime
            // 
            this.m_startTime.CalendarTodayDate = new System.DateTime(2016, 4, 27, 0, 0, 0, 0);
            this.m_startTime.CustomFormat = "hh:mm tt";
            this.m_startTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_startTime.Location = new System.Drawing.Point(121, 59);
            this.m_startTime.Name = "m_startTime";
            this.m_startTime.Size = new System.Drawing.Size(92, 21);
            this.m_startTime.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(46, 59);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(68, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Apt. Start :";
            // 
            // m_facNameTB
            // 
            this.m_facNameTB.Location = new System.Drawing.Point(121, 21);
            this.m_facNameTB.Name = "m_facNameTB";
            this.m_facNameTB.Size = new System.Drawing.Size(263, 20);
            this.m_facNameTB.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(46, 21);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Name : ";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.addressCnt1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(728, 314);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Address";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.personContactCnt1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(728, 314);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Contact";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.facPhysicianCtrl1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(728, 314);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Physicians";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // addressCnt1
            // 
            this.addressCnt1.AddressID = null;
            this.addressCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressCnt1.Location = new System.Drawing.Point(3, 3);
            this.addressCnt1.Name = "addressCnt1";
            this.addressCnt1.SelectDefault = true;
            this.addressCnt1.Size = new System.Drawing.Size(722, 308);
            this.addressCnt1.TabIndex = 0;
            // 
            // personContactCnt1
            // 
            this.personContactCnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personContactCnt1.HasSaveError = false;
            this.personContactCnt1.Location = new System.Drawing.Point(0, 0);
            this.personContactCnt1.Name = "personContactCnt1";
            this.personContactCnt1.PersonContactId = 0L;
            this.personContactCnt1.Size = new System.Drawing.Size(728, 314);
            this.personContactCnt1.TabIndex = 0;
            // 
            // facPhysicianCtrl1
            // 
            this.facPhysicianCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.facPhysicianCtrl1.Location = new System.Drawing.Point(0, 0);
            this.facPhysicianCtrl1.Name = "facPhysicianCtrl1";
            this.facPhysicianCtrl1.Size = new System.Drawing.Size(728, 314);
            this.facPhysicianCtrl1.TabIndex = 0;
            // 
            // FacilityManagementCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "FacilityManagementCtr";
            this.Size = new System.Drawing.Size(736, 424);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private VellaRio.eMedApp.Controls.Common.AddressCnt addressCnt1;
        private VellaRio.eMedApp.Controls.Common.PersonContactCnt personContactCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_facNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_startTime;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_aptEnd;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_slot;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_breakEND;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_breakStart;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_serviceURL;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_docPathTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_receiptAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_timeFormat;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_docPathHelp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_serviceHelp;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_active;
        private System.Windows.Forms.TabPage tabPage4;
        private FacPhysicianCtrl facPhysicianCtrl1;
    }
}
