/*
 * Edits the floors of one hospital. The left-hand HospitalListCtr lists floors whose HospitalId
 * matches this control's HospitalId, and the right-hand panel holds a name box with Save and
 * Delete buttons. The list calls back through IHospitalListManager: GetItems fills the grid,
 * EditItem runs when a row is clicked, and AddItem runs for its ADD button. _currentView is the
 * shared state: null means Save inserts a floor, otherwise Save and Delete act on that floor's Id.
 * Each database action opens its own eMedDBContext, and each successful save or delete reloads the
 * list and returns the form to add mode.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Hospital
{
    public class HospitalFloorsCtr : UserControl, IHospitalListManager
    {
        /// <summary>
        /// The row being edited. It is null in add mode, and AddItem restores that after every save
        /// or delete.
        /// </summary>
        HospitalView _currentView;

        private HospitalListCtr hospitalListCtr1;
        private KryptonPanel kryptonPanel1;
        private KryptonHeader kryptonHeader1;
        private KryptonLabel kryptonLabel1;
        private KryptonTextBox m_name;
        private KryptonButton m_deletebT;
        private KryptonButton kryptonButton1;
        private System.ComponentModel.IContainer components = null;

        public HospitalFloorsCtr()
        {
            InitializeComponent();
            // These run after InitializeComponent, so they replace the designer's "Room Class"
            // header and null Manager. The list cannot load anything until Manager is set.
            hospitalListCtr1.Header = "Floor List";
            hospitalListCtr1.Manager = this;
        }
        long _hospitalId = 0;
        public long HospitalId
        {
            get { return _hospitalId; }
            // Reacts only to a changed value: moving from hospital 3 to 5 reloads the floor list
            // and clears the form, while assigning 5 again does nothing. The field starts at 0, so
            // assigning 0 first loads nothing.
            set { if (_hospitalId != value) { _hospitalId = value; hospitalListCtr1.ReloadList(); AddItem(); } }
        }

        public void AddItem()
        {
            kryptonHeader1.Text = " Add new Floor";
            m_name.Text = "";
            _currentView = null;
           m_deletebT.Visible = false;
        }

        public void EditItem(HospitalView view)
        {
            _currentView = view;

            kryptonHeader1.Text = "Update Floor  : " + view.Name;
            using (var db = new eMedDBContext())
            {
                // Reads the floor again by Id so the box shows the stored name. If the floor no
                // longer exists, the box keeps its previous text while _currentView still points
                // at the clicked row.
                var hospital = db.DB.HospitalFloors.Where(i => i.Id == view.Id).FirstOrDefault();
                if (hospital != null)
                {
                    m_name.Text = hospital.Name;
                }
            }
            m_deletebT.Visible = true;
        }

        public List<HospitalView> GetItems()
        {
            List<HospitalView> items = new List<HospitalView>();
            using (var db = new eMedDBContext())
            {
                items = db.DB.HospitalFloors.Where(y => y.HospitalId == HospitalId).OrderBy(y => y.Name).Select(y => new HospitalView { Id = y.Id, Name = y.Name }).ToList();
            }
            return items;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only name throws here, and the catch below shows the
                // message, so nothing is written.
                if (string.IsNullOrWhiteSpace(m_name.Text))
                {
                    throw new Exception("Please provide a floor name");
                }
                using (var db = new eMedDBContext())
                {
                    HospitalFloor floor = null;
                    if (_currentView != null)
                    {
                        floor = db.DB.HospitalFloors.Where(i => i.Id == _currentView.Id).FirstOrDefault();
                    }
                    // Also reached when the edited floor no longer exists. In that case the save
                    // inserts a new floor under the current HospitalId instead of failing.
                    if (floor == null)
                    {
                        floor = new HospitalFloor();
                        floor.HospitalId = HospitalId;
                        db.DB.HospitalFloors.Add(floor);
                    }
                    // The name is trimmed before storing, so " Level 2 " is saved as "Level 2".
                    floor.Name = m_name.Text.Trim();
            
                    db.Commit();
                }
                hospitalListCtr1.ReloadList();
                AddItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the data untouched.
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this floor?", "confirm delete", MessageBoxButtons.YesNo))
            {
                return;
            }
            try
            {
                if (_currentView != null)
                {
                    using (var db = new eMedDBContext())
                    {
                        var floor = db.DB.HospitalFloors.Where(i => i.Id == _currentView.Id).FirstOrDefault();
                        if (floor != null)
                        {
                            db.DB.HospitalFloors.Remove(floor);
                        }

                        // Commit runs even when the floor was not found, and the list is then
                        // reloaded and the form reset either way.
                        db.Commit();
                    }
                    hospitalListCtr1.ReloadList();
                    AddItem();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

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
            this.hospitalListCtr1 = new HospitalListCtr();
            this.kryptonPanel1 = new KryptonPanel();
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonHeader1 = new KryptonHeader();
            this.m_name = new KryptonTextBox();
            this.m_deletebT = new KryptonButton();
            this.kryptonButton1 = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // hospitalListCtr1
            // 
            this.hospitalListCtr1.Dock = DockStyle.Left;
            this.hospitalListCtr1.Header = "Room Class";
            this.hospitalListCtr1.Location = new System.Drawing.Point(0, 0);
            this.hospitalListCtr1.Manager = null;
            this.hospitalListCtr1.Name = "hospitalListCtr1";
            this.hospitalListCtr1.Size = new System.Drawing.Size(162, 445);
            this.hospitalListCtr1.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_deletebT);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.m_name);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(162, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(444, 445);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(31, 58);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Name : ";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(444, 31);
            this.kryptonHeader1.TabIndex = 1;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Add New Floor";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_name
            // 
            this.m_name.Location = new System.Drawing.Point(117, 60);
            this.m_name.Name = "m_name";
            this.m_name.Size = new System.Drawing.Size(236, 20);
            this.m_name.TabIndex = 2;
            // 
            // m_deletebT
            // 
            this.m_deletebT.Location = new System.Drawing.Point(266, 123);
            this.m_deletebT.Name = "m_deletebT";
            this.m_deletebT.Size = new System.Drawing.Size(87, 27);
            this.m_deletebT.StateCommon.Back.Color1 = System.Drawing.Color.Red;
            this.m_deletebT.TabIndex = 42;
            this.m_deletebT.Values.Text = "Delete";
            this.m_deletebT.Click += new EventHandler(this.HandleDeleteClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(117, 123);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(87, 27);
            this.kryptonButton1.TabIndex = 41;
            this.kryptonButton1.Values.Text = "Save";
            this.kryptonButton1.Click += new EventHandler(this.HandleSaveClick);
            // 
            // HospitalFloorsCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.hospitalListCtr1);
            this.Name = "HospitalFloorsCtr";
            this.Size = new System.Drawing.Size(606, 445);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
