namespace VellaRio.eMedApp.Controls.Common
{
    partial class PhysicianAppointmentCnt
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_consultBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.phyTasksCnt1 = new PhyTasksCnt();
            this.kryptonCheckButton2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_physicianDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_locDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.eMedCalendarCtr1 = new EMedCalendarCtr();
            this.m_appHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_confirmDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_confirmAptBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_confirmMethod = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_notArriveBT = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_arriveBT = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_addAptBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_newAppMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_blockMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.markArrivedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newPatientArrivedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonCheckSet2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.eMedGrid1 = new eMedGrid();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_physicianDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_locDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_confirmMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet2)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_consultBT);
            this.kryptonPanel1.Controls.Add(this.phyTasksCnt1);
            this.kryptonPanel1.Controls.Add(this.kryptonCheckButton2);
            this.kryptonPanel1.Controls.Add(this.kryptonCheckButton1);
            this.kryptonPanel1.Controls.Add(this.m_physicianDD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_locDD);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.eMedCalendarCtr1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonPanel1.Location = new System.Drawing.Point(563, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(299, 544);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_consultBT
            // 
            this.m_consultBT.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_consultBT.Location = new System.Drawing.Point(0, 341);
            this.m_consultBT.Name = "m_consultBT";
            this.m_consultBT.Size = new System.Drawing.Size(299, 25);
            this.m_consultBT.TabIndex = 21;
            this.m_consultBT.Values.Text = "Consult";
            this.m_consultBT.Click += new System.EventHandler(this.HandleConsultClick);
            // 
            // phyTasksCnt1
            // 
            this.phyTasksCnt1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.phyTasksCnt1.Location = new System.Drawing.Point(0, 395);
            this.phyTasksCnt1.Name = "phyTasksCnt1";
            this.phyTasksCnt1.Size = new System.Drawing.Size(299, 149);
            this.phyTasksCnt1.TabIndex = 17;
            this.phyTasksCnt1.Visible = false;
            // 
            // kryptonCheckButton2
            // 
            this.kryptonCheckButton2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonCheckButton2.Location = new System.Drawing.Point(0, 316);
            this.kryptonCheckButton2.Name = "kryptonCheckButton2";
            this.kryptonCheckButton2.Size = new System.Drawing.Size(299, 25);
            this.kryptonCheckButton2.TabIndex = 16;
            this.kryptonCheckButton2.Values.Text = "Weekly View";
            this.kryptonCheckButton2.Visible = false;
            this.kryptonCheckButton2.Click += new System.EventHandler(this.HandleWeeklyViewClick);
            // 
            // kryptonCheckButton1
            // 
            this.kryptonCheckButton1.Checked = true;
            this.kryptonCheckButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonCheckButton1.Location = new System.Drawing.Point(0, 291);
            this.kryptonCheckButton1.Name = "kryptonCheckButton1";
            this.kryptonCheckButton1.Size = new System.Drawing.Size(299, 25);
            this.kryptonCheckButton1.TabIndex = 15;
            this.kryptonCheckButton1.Values.Text = "Daily View";
            this.kryptonCheckButton1.Visible = false;
            this.kryptonCheckButton1.Click += new System.EventHandler(this.HandleDailyViewClick);
            // 
            // m_physicianDD
            // 
            this.m_physicianDD.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_physicianDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_physicianDD.DropDownWidth = 170;
            this.m_physicianDD.Location = new System.Drawing.Point(0, 270);
            this.m_physicianDD.Name = "m_physicianDD";
            this.m_physicianDD.Size = new System.Drawing.Size(299, 21);
            this.m_physicianDD.TabIndex = 19;
            this.m_physicianDD.SelectedIndexChanged += new System.EventHandler(this.HandlePhysicianChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonLabel2.Location = new System.Drawing.Point(0, 250);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(299, 20);
            this.kryptonLabel2.TabIndex = 18;
            this.kryptonLabel2.Values.Text = "Physician:";
            // 
            // m_locDD
            // 
            this.m_locDD.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_locDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_locDD.DropDownWidth = 170;
            this.m_locDD.Location = new System.Drawing.Point(0, 229);
            this.m_locDD.Name = "m_locDD";
            this.m_locDD.Size = new System.Drawing.Size(299, 21);
            this.m_locDD.TabIndex = 14;
            this.m_locDD.SelectedIndexChanged += new System.EventHandler(this.HandleSelectedLocationChanged);
            this.m_locDD.Click += new System.EventHandler(this.HandleLocationChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonLabel1.Location = new System.Drawing.Point(0, 209);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(299, 20);
            this.kryptonLabel1.TabIndex = 13;
            this.kryptonLabel1.Values.Text = "Clinic:";
            // 
            // eMedCalendarCtr1
            // 
            this.eMedCalendarCtr1.Dock = System.Windows.Forms.DockStyle.Top;
            this.eMedCalendarCtr1.Location = new System.Drawing.Point(0, 0);
            this.eMedCalendarCtr1.Name = "eMedCalendarCtr1";
            this.eMedCalendarCtr1.RaiseSelectionOnMonth = true;
            this.eMedCalendarCtr1.SelectedDate = new System.DateTime(2010, 12, 26, 0, 0, 0, 0);
            this.eMedCalendarCtr1.Size = new System.Drawing.Size(299, 209);
            this.eMedCalendarCtr1.TabIndex = 12;
            // 
            // m_appHeader
            // 
            this.m_appHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_appHeader.Location = new System.Drawing.Point(0, 0);
            this.m_appHeader.Name = "m_appHeader";
            this.m_appHeader.Size = new System.Drawing.Size(563, 36);
            this.m_appHeader.TabIndex = 1;
            this.m_appHeader.Values.Description = "";
            this.m_appHeader.Values.Heading = "Physician Appointment";
            this.m_appHeader.Values.Image = global::VellaRio.eMedApp.Properties.Resources.Appointment;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.m_confirmDate);
            this.kryptonPanel2.Controls.Add(this.m_confirmAptBT);
            this.kryptonPanel2.Controls.Add(this.m_confirmMethod);
            this.kryptonPanel2.Controls.Add(this.m_notArriveBT);
            this.kryptonPanel2.Controls.Add(this.m_arriveBT);
            this.kryptonPanel2.Controls.Add(this.m_addAptBT);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 492);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(563, 52);
            this.kryptonPanel2.TabIndex = 3;
            // 
            // m_confirmDate
            // 
            this.m_confirmDate.Location = new System.Drawing.Point(251, 29);
            this.m_confirmDate.Name = "m_confirmDate";
            this.m_confirmDate.Size = new System.Drawing.Size(80, 20);
            this.m_confirmDate.TabIndex = 6;
            this.m_confirmDate.Values.Text = "confirm date";
            // 
            // m_confirmAptBT
            // 
            this.m_confirmAptBT.Location = new System.Drawing.Point(470, 7);
            this.m_confirmAptBT.Name = "m_confirmAptBT";
            this.m_confirmAptBT.Size = new System.Drawing.Size(90, 25);
            this.m_confirmAptBT.TabIndex = 5;
            this.m_confirmAptBT.Values.Text = "Confirm Apt.";
            this.m_confirmAptBT.Click += new System.EventHandler(this.HandleConfirmClick);
            // 
            // m_confirmMethod
            // 
            this.m_confirmMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_confirmMethod.DropDownWidth = 142;
            this.m_confirmMethod.Location = new System.Drawing.Point(241, 7);
            this.m_confirmMethod.Name = "m_confirmMethod";
            this.m_confirmMethod.Size = new System.Drawing.Size(224, 21);
            this.m_confirmMethod.TabIndex = 4;
            // 
            // m_notArriveBT
            // 
            this.m_notArriveBT.Checked = true;
            this.m_notArriveBT.Location = new System.Drawing.Point(82, 3);
            this.m_notArriveBT.Name = "m_notArriveBT";
            this.m_notArriveBT.Size = new System.Drawing.Size(75, 25);
            this.m_notArriveBT.TabIndex = 2;
            this.m_notArriveBT.Values.Text = "Not Arrived";
            this.m_notArriveBT.Click += new System.EventHandler(this.HandleNotArrivedClick);
            // 
            // m_arriveBT
            // 
            this.m_arriveBT.Location = new System.Drawing.Point(163, 3);
            this.m_arriveBT.Name = "m_arriveBT";
            this.m_arriveBT.Size = new System.Drawing.Size(69, 25);
            this.m_arriveBT.TabIndex = 1;
            this.m_arriveBT.Values.Text = "Arrived";
            this.m_arriveBT.Click += new System.EventHandler(this.HandleArrivedClick);
            // 
            // m_addAptBT
            // 
            this.m_addAptBT.Location = new System.Drawing.Point(3, 3);
            this.m_addAptBT.Name = "m_addAptBT";
            this.m_addAptBT.Size = new System.Drawing.Size(73, 25);
            this.m_addAptBT.TabIndex = 0;
            this.m_addAptBT.Values.Text = "Add Apt.";
            this.m_addAptBT.Click += new System.EventHandler(this.HandleAddAppointmentClick);
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton1);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton2);
            this.kryptonCheckSet1.CheckedButton = this.kryptonCheckButton1;
            // 
            // kryptonContextMenuItem3
            // 
            this.kryptonContextMenuItem3.Text = "Delete";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_newAppMenu,
            this.m_blockMenu,
            this.markArrivedToolStripMenuItem,
            this.newPatientArrivedToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(176, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.HandleContextMenuOpening);
            // 
            // m_newAppMenu
            // 
            this.m_newAppMenu.Name = "m_newAppMenu";
            this.m_newAppMenu.Size = new System.Drawing.Size(175, 22);
            this.m_newAppMenu.Text = "New Appointment";
            this.m_newAppMenu.Click += new System.EventHandler(this.HandleNewAppointmentContextClick);
            // 
            // m_blockMenu
            // 
            this.m_blockMenu.Name = "m_blockMenu";
            this.m_blockMenu.Size = new System.Drawing.Size(175, 22);
            this.m_blockMenu.Text = "Block Appointment";
            this.m_blockMenu.Click += new System.EventHandler(this.HandleBlockAppointmentContextClick);
            // 
            // markArrivedToolStripMenuItem
            // 
            this.markArrivedToolStripMenuItem.Name = "markArrivedToolStripMenuItem";
            this.markArrivedToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.markArrivedToolStripMenuItem.Text = "Patient Arrived";
            this.markArrivedToolStripMenuItem.Click += new System.EventHandler(this.HandlePatientArrived);
            // 
            // newPatientArrivedToolStripMenuItem
            // 
            this.newPatientArrivedToolStripMenuItem.Name = "newPatientArrivedToolStripMenuItem";
            this.newPatientArrivedToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.newPatientArrivedToolStripMenuItem.Text = "New Patient Arrived";
            this.newPatientArrivedToolStripMenuItem.Click += new System.EventHandler(this.HandleNewPatientArrived);
            // 
            // kryptonCheckSet2
            // 
            this.kryptonCheckSet2.CheckButtons.Add(this.m_arriveBT);
            this.kryptonCheckSet2.CheckButtons.Add(this.m_notArriveBT);
            this.kryptonCheckSet2.CheckedButton = this.m_notArriveBT;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 36);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(563, 456);
            this.eMedGrid1.TabIndex = 4;
            // 
            // PhysicianAppointmentCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.m_appHeader);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PhysicianAppointmentCnt";
            this.Size = new System.Drawing.Size(862, 544);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_physicianDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_locDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_confirmMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader m_appHeader;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_addAptBT;
        private eMedGrid eMedGrid1;
        private EMedCalendarCtr eMedCalendarCtr1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_locDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
        private PhyTasksCnt phyTasksCnt1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem m_newAppMenu;
        private System.Windows.Forms.ToolStripMenuItem m_blockMenu;
        private System.Windows.Forms.ToolStripMenuItem markArrivedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newPatientArrivedToolStripMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_notArriveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_arriveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_physicianDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_confirmMethod;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_confirmAptBT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_confirmDate;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_consultBT;
    }
}
