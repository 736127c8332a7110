/*
 * A WinForms control for maintaining the rooms of one hospital. Setting HospitalId fills the floor
 * and room-type drop-downs and calls LoadRooms. Clicking a grid row loads that room into the
 * editor and shows its bed panel, and the Add/Update and Delete buttons write through a
 * short-lived eMedDBContext that is committed before the grid is reloaded. _roomId is the shared
 * state: zero means a new room is being entered, nonzero means the selected room is being edited.
 * AddMode and EditMode switch between these two states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB.Model;
using VellaRio.eMedDB;
using VellaRio.eMedAppData;
namespace VellaRio.eMedApp.Controls.Hospital
{
	public partial class HospRoomCtrl : UserControl
	{
        
        /// <summary>
        /// Filter for the floors and room classes that InitRooms loads; it is set only through
        /// HospitalId.
        /// </summary>
        long _hospitalId;
        /// <summary>
        /// Zero means add mode. HandleAddClick looks up a room by this id, and when no room matches
        /// it creates a new one.
        /// </summary>
        long _roomId = 0;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton m_addBT;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_roomno;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_roomType;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_floor;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel m_roomPanel;
		private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton m_delete;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
		private ComponentFactory.Krypton.Toolkit.KryptonHeader m_bedHeader;
		private HospitalRoomBedCtrl hospitalRoomBedCtrl1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// The grid click is hooked here, and the bed panel stays hidden until a row is chosen.
		/// </summary>
		public HospRoomCtrl()
		{
			InitializeComponent();

            eMedGrid1.HeaderText = "Hospital Rooms";
            eMedGrid1.DataGridView.Click += new EventHandler(HandleOnGridClick);

            m_roomPanel.Visible = false;
		}

		void HandleOnGridClick(object sender, EventArgs e)
		{
			// Only the first selected row is used; a click with nothing selected does nothing.
			if(eMedGrid1.DataGridView.SelectedRows.Count > 0)  
			{
				DataGridViewRow row = eMedGrid1.DataGridView.SelectedRows[0];
				long Id = long.Parse(row.Cells["Id"].Value.ToString());

                using (eMedDBContext db = new eMedDBContext())
                {
                    HospitalRoom room = db.DB.HospitalRooms.Where(i => i.Id == Id).FirstOrDefault();

                    // The room's class supplies the bed maximum shown in the bed header.
                    HospitalRoomClass roomClass = db.DB.HospitalRoomClasses.Where(i => i.Id == room.ClassId).FirstOrDefault();

                    // The drop-downs hold Option items whose Id is the database key as a string,
                    // so the match compares strings: FloorId 7 matches Option Id "7". If nothing
                    // matches, the previous selection stays.
                    for (int loop = 0; loop < m_floor.Items.Count; loop++) 
                    {
                        Option val = m_floor.Items[loop] as Option;
                        if (val.Id == room.FloorId.ToString())
                        {
                            m_floor.SelectedIndex = loop;
                            break;
                        }
                    }

                    for (int loop = 0; loop < m_roomType.Items.Count; loop++)
                    {
                        Option val = m_roomType.Items[loop] as Option;
                        if (val.Id == room.ClassId.ToString())
                        {
                            m_roomType.SelectedIndex = loop;
                            break;
                        }
                    }

                    m_roomno.Text = room.RoomNo;
                    // Update and Delete act on this id until AddMode resets it.
                    _roomId = Id;

                    m_bedHeader.Text = "Beds in " + room.RoomNo;
                    m_bedHeader.Values.Description = "Max : " + roomClass.NoOfBeds.ToString();
                }


                // Points the bed control at the chosen room after the context is closed.
                hospitalRoomBedCtrl1.RoomId = _roomId;
                
                EditMode();
			}
		}

		public long HospitalId
		{
			get{return _hospitalId;}
			// Every assignment reloads the drop-downs and resets the editor, even when the value
			// is unchanged.
			set
			{
				_hospitalId = value;

                InitRooms();
			}
		}

		/// <summary>
		/// Builds the Option lists while the context is open and binds them after it is closed.
		/// Room types read as "Description (ClassName )".
		/// </summary>
		void InitRooms()
		{
            List<Option> floorVals = new List<Option>();
            List<Option> classVals = new List<Option>();

			using(eMedDBContext db = new eMedDBContext())
			{
				List<HospitalFloor> floors = db.DB.HospitalFloors.Where(i => i.HospitalId == _hospitalId).ToList();
				List<HospitalRoomClass> classes = db.DB.HospitalRoomClasses.Where(i => i.HospitalId == _hospitalId).ToList();

				foreach(HospitalFloor floor in floors)
				{
					Option val = new Option();
					val.Id = floor.Id.ToString();
					val.Name = floor.Name;
					floorVals.Add(val);
				}

				foreach(HospitalRoomClass cls in classes)
				{
					Option val = new Option();
					val.Id = cls.Id.ToString();
					val.Name = cls.Description + " (" + cls.ClassName + " )";
					classVals.Add(val);
				}
			}

            LoadRooms();
			m_floor.DataSource = floorVals;
            // Selects the first entry only when the list is non-empty. With an empty list
            // SelectedItem stays null, and HandleAddClick reports an error.
            if (m_floor.Items.Count > 0)
                m_floor.SelectedIndex = 0;

			m_roomType.DataSource = classVals;
            if (m_roomType.Items.Count > 0)
                m_roomType.SelectedIndex = 0;

            AddMode();
		}

        /// <summary>
        /// Clears the editor and sets _roomId to 0, so the next Add creates a room rather than
        /// updating the last one.
        /// </summary>
        void AddMode()
        {
            m_roomno.Text = "";
            m_delete.Visible = false;
            m_addBT.Text = "Add";
            _roomId = 0;

            m_roomPanel.Visible = false;
      
        }

        void EditMode()
        {
            m_delete.Visible = true;
            m_addBT.Text = "Update";

            m_roomPanel.Visible = true;
        }

        /// <summary>
        /// Removes the room's beds before the room itself, both in one commit. When _roomId matches
        /// no room, the commit has nothing to save and the editor is still reset.
        /// </summary>
        void HandleOnDeleteClick(object sender, EventArgs e)
        {
            try{
            using (eMedDBContext db = new eMedDBContext())
            {
                HospitalRoom room = db.DB.HospitalRooms.Where(i => i.Id == _roomId).FirstOrDefault();

                if (room != null)
                {
                    List<HospitalRoomBed> bedList = db.DB.HospitalRoomBeds.Where(i => i.RoomId == _roomId).ToList();
                    foreach (HospitalRoomBed bed in bedList)
                    {
                        db.DB.HospitalRoomBeds.Remove(bed);
                    }

                    db.DB.HospitalRooms.Remove(room);
                }

                db.Commit();
            }

            LoadRooms();

            AddMode();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Validation failures are thrown and shown by the catch block as a message box.
        /// </summary>
        void HandleAddClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(m_roomno.Text))
                    throw new Exception("Please enter room no");

                using (eMedDBContext db = new eMedDBContext())
                {
                    HospitalRoom room = db.DB.HospitalRooms.Where(i => i.Id == _roomId).FirstOrDefault();
                    bool isNew = false;
                    if (room == null)
                    {
                        room = new HospitalRoom();
                        db.DB.HospitalRooms.Add(room);
                        isNew = true;
                    }

                    // A missing type or floor throws before any SaveChanges or Commit, so nothing
                    // is stored.
                    Option val = (Option)m_roomType.SelectedItem;
                    if (val == null)
                        throw new Exception("Please select room type");
                    room.ClassId = long.Parse(val.Id);

                    val = (Option)m_floor.SelectedItem;
                    if (val == null)
                        throw new Exception("Please select floor type");
                    room.FloorId = long.Parse(val.Id);

                    room.RoomNo = m_roomno.Text;

                    if (isNew)
                    {
                        // SaveChanges runs first so room.Id holds the generated key for the bed's
                        // RoomId. Each new room gets one bed numbered like the room: room "101"
                        // gets bed "101".
                        db.DB.SaveChanges();
                        HospitalRoomBed bed = new HospitalRoomBed();
                        bed.BedNo = m_roomno.Text;
                        bed.RoomId = room.Id;
                        db.DB.HospitalRoomBeds.Add(bed);
                    }

                    db.Commit();
                }

                LoadRooms();

                AddMode();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the top panel holds the floor, type and room-number inputs with the
		/// buttons, the bed panel docks right, and the grid fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.m_delete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.m_addBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.m_roomno = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.m_roomType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.m_floor = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.m_roomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.m_bedHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
			this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
			this.hospitalRoomBedCtrl1 = new HospitalRoomBedCtrl();
			((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((ISupportInitialize)(this.m_roomType)).BeginInit();
			((ISupportInitialize)(this.m_floor)).BeginInit();
			((ISupportInitialize)(this.m_roomPanel)).BeginInit();
			this.m_roomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
			this.kryptonPanel1.Controls.Add(this.m_delete);
			this.kryptonPanel1.Controls.Add(this.m_addBT);
			this.kryptonPanel1.Controls.Add(this.m_roomno);
			this.kryptonPanel1.Controls.Add(this.m_roomType);
			this.kryptonPanel1.Controls.Add(this.m_floor);
			this.kryptonPanel1.Dock = DockStyle.Top;
			this.kryptonPanel1.Location = new Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new Size(748, 100);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.Location = new Point(443, 3);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new Size(56, 20);
			this.kryptonLabel3.TabIndex = 7;
			this.kryptonLabel3.Values.Text = "Room# : ";
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new Point(240, 3);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new Size(75, 20);
			this.kryptonLabel2.TabIndex = 6;
			this.kryptonLabel2.Values.Text = "Room Type: ";
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new Point(19, 3);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new Size(44, 20);
			this.kryptonLabel1.TabIndex = 5;
			this.kryptonLabel1.Values.Text = "Floor : ";
			// 
			// m_delete
			// 
			this.m_delete.Location = new Point(655, 25);
			this.m_delete.Name = "m_delete";
			this.m_delete.Size = new Size(90, 25);
			this.m_delete.StateCommon.Back.Color1 = Color.Red;
			this.m_delete.TabIndex = 30;
			this.m_delete.Values.Text = "Delete";
			this.m_delete.Click += new EventHandler(this.HandleOnDeleteClick);
			// 
			// m_addBT
			// 
			this.m_addBT.Location = new Point(549, 25);
			this.m_addBT.Name = "m_addBT";
			this.m_addBT.Size = new Size(90, 25);
			this.m_addBT.TabIndex = 25;
			this.m_addBT.Values.Text = "Add";
			this.m_addBT.Click += new EventHandler(this.HandleAddClick);
			// 
			// m_roomno
			// 
			this.m_roomno.Location = new Point(443, 28);
			this.m_roomno.Name = "m_roomno";
			this.m_roomno.Size = new Size(100, 20);
			this.m_roomno.TabIndex = 20;
			// 
			// m_roomType
			// 
			this.m_roomType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.m_roomType.DropDownWidth = 168;
			this.m_roomType.Location = new Point(240, 25);
			this.m_roomType.Name = "m_roomType";
			this.m_roomType.Size = new Size(168, 21);
			this.m_roomType.TabIndex = 15;
			// 
			// m_floor
			// 
			this.m_floor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.m_floor.DropDownWidth = 168;
			this.m_floor.Location = new Point(19, 25);
			this.m_floor.Name = "m_floor";
			this.m_floor.Size = new Size(168, 21);
			this.m_floor.TabIndex = 10;
			// 
			// m_roomPanel
			// 
			this.m_roomPanel.Controls.Add(this.hospitalRoomBedCtrl1);
			this.m_roomPanel.Controls.Add(this.m_bedHeader);
			this.m_roomPanel.Dock = DockStyle.Right;
			this.m_roomPanel.Location = new Point(495, 100);
			this.m_roomPanel.Name = "m_roomPanel";
			this.m_roomPanel.Size = new Size(253, 319);
			this.m_roomPanel.TabIndex = 1;
			// 
			// m_bedHeader
			// 
			this.m_bedHeader.Dock = DockStyle.Top;
			this.m_bedHeader.Location = new Point(0, 0);
			this.m_bedHeader.Name = "m_bedHeader";
			this.m_bedHeader.Size = new Size(253, 31);
			this.m_bedHeader.TabIndex = 0;
			this.m_bedHeader.Values.Description = "";
			this.m_bedHeader.Values.Heading = "Beds ";
			this.m_bedHeader.Values.Image = null;
			// 
			// eMedGrid1
			// 
			this.eMedGrid1.AddCount = true;
			this.eMedGrid1.Dock = DockStyle.Fill;
			this.eMedGrid1.HeaderText = "";
			this.eMedGrid1.Location = new Point(0, 100);
			this.eMedGrid1.Name = "eMedGrid1";
			this.eMedGrid1.NeedsHeader = true;
			this.eMedGrid1.Size = new Size(495, 319);
			this.eMedGrid1.TabIndex = 2;
			// 
			// hospitalRoomBedCtrl1
			// 
			this.hospitalRoomBedCtrl1.Dock = DockStyle.Fill;
			this.hospitalRoomBedCtrl1.Location = new Point(0, 31);
			this.hospitalRoomBedCtrl1.Name = "hospitalRoomBedCtrl1";
			this.hospitalRoomBedCtrl1.RoomId = 0;
			this.hospitalRoomBedCtrl1.Size = new Size(253, 288);
			this.hospitalRoomBedCtrl1.TabIndex = 1;
			// 
			// HospRoomCtrl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.eMedGrid1);
			this.Controls.Add(this.m_roomPanel);
			this.Controls.Add(this.kryptonPanel1);
			this.Name = "HospRoomCtrl";
			this.Size = new Size(748, 419);
			((ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			((ISupportInitialize)(this.m_roomType)).EndInit();
			((ISupportInitialize)(this.m_floor)).EndInit();
			((ISupportInitialize)(this.m_roomPanel)).EndInit();
			this.m_roomPanel.ResumeLayout(false);
			this.m_roomPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
