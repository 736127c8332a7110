/*
 * Shows, adds and deletes the beds of one hospital room. Setting RoomId reloads the grid from the
 * database. Each add or delete commits in its own context and then reloads, so the grid and the
 * add button's state always come from fresh data.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Hospital
{
    public partial class HospitalRoomBedCtrl : UserControl
    {
        private long _roomId;

        public HospitalRoomBedCtrl()
        {
            InitializeComponent();

            eMedGrid1.HeaderText = "Beds";
        }

        public long RoomId
        {
            get { return _roomId; }
            set
            {
                // Assigning the current value does nothing, so setting RoomId to 0 on a new
                // control loads nothing.
                if (_roomId != value)
                {
                    _roomId = value;
                    LoadRooms();
                }
            }
        }

        private void LoadRooms()
        {
            using (var Cntx = new eMedDBContext())
            {
                var Beds = Cntx.DB.HospitalRoomBeds.Where(x => x.RoomId == _roomId)
                    .Select(x => new { id = x.Id, bedno = x.BedNo }).ToList();
                eMedGrid1.DataGridView.DataSource = Beds;

                // The hidden id column is still read by HandleDeleteClick to find the selected
                // bed.
                eMedGrid1.DataGridView.Columns["id"].Visible = false;

                // FirstOrDefault yields 0 when no room or class matches the id.
                _maxBeds = (from c in Cntx.DB.HospitalRoomClasses
                            join r in Cntx.DB.HospitalRooms on c.Id equals r.ClassId
                            where r.Id == _roomId
                            select c.NoOfBeds).FirstOrDefault();


                // Disabled only when the counts are equal: with NoOfBeds 4, four beds disable the
                // button and three leave it enabled.
                m_addBT.Enabled = (Beds.Count != _maxBeds);
            }

            // Cleared on every reload, which includes each successful add or delete.
            m_bedno.Text = "";
        }
        private void HandleAddClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(m_bedno.Text))
                {
                    // Thrown so the shared catch shows the message in a box.
                    throw new Exception("Please enter a bed no");
                }
                using (var Cntx = new eMedDBContext())
                {
                    var B = new HospitalRoomBed();
                    B.BedNo = m_bedno.Text;
                    B.RoomId = _roomId;
                    Cntx.DB.HospitalRoomBeds.Add(B);
                    Cntx.Commit();
                }

                LoadRooms();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

        }
        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows.Count > 0)
                {
                    // Takes the id from the first selected row only, even if several rows are
                    // selected.
                    var ID = long.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["id"].Value.ToString());
                    using (var Cntx = new eMedDBContext())
                    {
                        var Doc = Cntx.DB.HospitalRoomBeds.Where(x => x.Id == ID).FirstOrDefault();
                        // If the bed is already gone, Commit still runs with nothing removed.
                        if (Doc != null)
                        {
                            Cntx.DB.HospitalRoomBeds.Remove(Doc);
                        }
                        Cntx.Commit();
                    }

                    LoadRooms();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Holds the NoOfBeds value read by the last LoadRooms.
        /// </summary>
        private int _maxBeds = 0;
    }
}
