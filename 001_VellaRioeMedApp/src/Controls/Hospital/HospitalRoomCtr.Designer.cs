namespace VellaRio.eMedApp.Controls.Hospital
{
    partial class HospitalRoomCtr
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.hospitalListCtr1 = new HospitalListCtr();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_name = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_WardCode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_Ward = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_RoomClass = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_WatchBedSite = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_CriticalCare = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_IsolationRoom = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_MedTekWatch = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_PatientNames = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_deletebT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Ward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RoomClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_WatchBedSite)).BeginInit();
            this.SuspendLayout();
            // 
            // hospitalListCtr1
            // 
            this.hospitalListCtr1.Dock = System.Windows.Forms.DockStyle.Left;
            this.hospitalListCtr1.Header = "Room List";
            this.hospitalListCtr1.Location = new System.Drawing.Point(0, 0);
            this.hospitalListCtr1.Manager = null;
            this.hospitalListCtr1.Name = "hospitalListCtr1";
            this.hospitalListCtr1.Size = new System.Drawing.Size(162, 445);
            this.hospitalListCtr1.TabIndex = 1;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_name);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_WardCode);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.m_Ward);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.m_RoomClass);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.m_WatchBedSite);
            this.kryptonPanel1.Controls.Add(this.m_CriticalCare);
            this.kryptonPanel1.Controls.Add(this.m_IsolationRoom);
            this.kryptonPanel1.Controls.Add(this.m_MedTekWatch);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel1.Controls.Add(this.m_PatientNames);
            this.kryptonPanel1.Controls.Add(this.m_deletebT);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(162, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(444, 368);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(444, 31);
            this.kryptonHeader1.TabIndex = 17;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Add new Room";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 45);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Name :";
            // 
            // m_name
            // 
            this.m_name.Location = new System.Drawing.Point(150, 45);
            this.m_name.Name = "m_name";
            this.m_name.Size = new System.Drawing.Size(269, 20);
            this.m_name.TabIndex = 1;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(20, 75);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Ward Code :";
            // 
            // m_WardCode
            // 
            this.m_WardCode.Location = new System.Drawing.Point(150, 75);
            this.m_WardCode.Name = "m_WardCode";
            this.m_WardCode.Size = new System.Drawing.Size(269, 20);
            this.m_WardCode.TabIndex = 3;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(20, 105);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Ward Type :";
            // 
            // m_Ward
            // 
            this.m_Ward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Ward.Location = new System.Drawing.Point(150, 105);
            this.m_Ward.Name = "m_Ward";
            this.m_Ward.Size = new System.Drawing.Size(269, 21);
            this.m_Ward.TabIndex = 5;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(20, 136);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Room Class :";
            // 
            // m_RoomClass
            // 
            this.m_RoomClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_RoomClass.Location = new System.Drawing.Point(150, 136);
            this.m_RoomClass.Name = "m_RoomClass";
            this.m_RoomClass.Size = new System.Drawing.Size(269, 21);
            this.m_RoomClass.TabIndex = 7;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(20, 167);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel5.TabIndex = 8;
            this.kryptonLabel5.Values.Text = "Bedside Watch :";
            // 
            // m_WatchBedSite
            // 
            this.m_WatchBedSite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_WatchBedSite.Location = new System.Drawing.Point(150, 167);
            this.m_WatchBedSite.Name = "m_WatchBedSite";
            this.m_WatchBedSite.Size = new System.Drawing.Size(269, 21);
            this.m_WatchBedSite.TabIndex = 9;
            // 
            // m_CriticalCare
            // 
            this.m_CriticalCare.Location = new System.Drawing.Point(150, 198);
            this.m_CriticalCare.Name = "m_CriticalCare";
            this.m_CriticalCare.Size = new System.Drawing.Size(269, 20);
            this.m_CriticalCare.TabIndex = 10;
            this.m_CriticalCare.Values.Text = "Critical care";
            // 
            // m_IsolationRoom
            // 
            this.m_IsolationRoom.Location = new System.Drawing.Point(150, 228);
            this.m_IsolationRoom.Name = "m_IsolationRoom";
            this.m_IsolationRoom.Size = new System.Drawing.Size(269, 20);
            this.m_IsolationRoom.TabIndex = 11;
            this.m_IsolationRoom.Values.Text = "Isolation room";
            // 
            // m_MedTekWatch
            // 
            this.m_MedTekWatch.Location = new System.Drawing.Point(150, 258);
            this.m_MedTekWatch.Name = "m_MedTekWatch";
            this.m_MedTekWatch.Size = new System.Drawing.Size(269, 20);
            this.m_MedTekWatch.TabIndex = 12;
            this.m_MedTekWatch.Values.Text = "Bedside tablet (watch)";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(20, 288);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel9.TabIndex = 13;
            this.kryptonLabel9.Values.Text = "Patient Names :";
            // 
            // m_PatientNames
            // 
            this.m_PatientNames.Location = new System.Drawing.Point(150, 288);
            this.m_PatientNames.Name = "m_PatientNames";
            this.m_PatientNames.Size = new System.Drawing.Size(269, 20);
            this.m_PatientNames.TabIndex = 14;
            // 
            // m_deletebT
            // 
            this.m_deletebT.Location = new System.Drawing.Point(234, 323);
            this.m_deletebT.Name = "m_deletebT";
            this.m_deletebT.Size = new System.Drawing.Size(90, 25);
            this.m_deletebT.TabIndex = 15;
            this.m_deletebT.Values.Text = "Delete";
            this.m_deletebT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(329, 323);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 16;
            this.kryptonButton1.Values.Text = "Save";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // HospitalRoomCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.hospitalListCtr1);
            this.Name = "HospitalRoomCtr";
            this.Size = new System.Drawing.Size(606, 445);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Ward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RoomClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_WatchBedSite)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private HospitalListCtr hospitalListCtr1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_name;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_WardCode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_Ward;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_RoomClass;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_WatchBedSite;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_CriticalCare;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_IsolationRoom;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_MedTekWatch;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_PatientNames;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deletebT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
    }
}
