/*
 * User control that lists the recommendation remarks of one prescription and lets the user add,
 * edit or delete them. Assigning PrescriptionId triggers LoadReco, which fills the grid.
 * ManagePrescriptionReco dialogs do the add and edit work, and the grid is reloaded only on an OK
 * result. Delete removes the selected DrugPerfomaRecommends row by its Id and reloads. Each
 * handler shows any exception's message in a box titled by the action.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Master.Prescription
{
    public partial class prescriptionrecco : UserControl
    {
        private long _prescriptionId;

        public prescriptionrecco()
        {
            InitializeComponent();
            eMedGrid1.HeaderText = "No of recommendations :";
        }

        public void Init()
        {

        }

        /// <summary>
        /// Every set reloads the grid, so setting the id is what populates the control.
        /// </summary>
        public long PrescriptionId
        {
            get { return _prescriptionId; }
            set
            {
                _prescriptionId = value;
                LoadReco();
            }
        }

        private void LoadReco()
        {
            // The buttons are shown only for a positive id, so nothing can be added before the
            // prescription exists; an id of exactly 0 clears the grid instead of querying.
            m_bottomPanel.Visible = PrescriptionId > 0;
            if (PrescriptionId == 0)
            {
                eMedGrid1.DataGridView.DataSource = null;
            }
            else
            {
                using (var eMedDBContext = new eMedDBContext())
                {
                    var db = eMedDBContext.DB;
                    // Rows are sorted by drugRecommend_dispord so the grid shows them in that
                    // display order; the projection below keeps only the key and the remark text.
                    var recommendations = db.DrugPerfomaRecommends.Where(d => d.Drugperfoma_id == PrescriptionId).OrderBy(d => d.drugRecommend_dispord);

                    var rows = recommendations.Select(d => new
                    {
                        Id = d.ID,
                        Reco = d.drugRecommend_remark

                    }).ToList();
                    // ToList runs the query while the context is still open, so the grid is bound
                    // to a filled list rather than a deferred query.
                    eMedGrid1.DataGridView.DataSource = rows;
                }
                List<string> list = new List<string>();
                list.Add("Id");
                // Id is passed to SetInvisibleCols, yet edit and delete still read it from the
                // selected row's Id cell.
                eMedGrid1.SetInvisibleCols(list);
            }
        }

        private void HandleAddClick(object sender, EventArgs e)
        {
            try
            {

                ManagePrescriptionReco m = new ManagePrescriptionReco();
                m.PrescriptionId = PrescriptionId;
                if (m.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadReco();
                }
                m.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "error while adding");
            }
        }

        private void HandleEditclick(object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
                    throw new Exception("Please select a row to edit");
                ManagePrescriptionReco m = new ManagePrescriptionReco();
                m.PrescriptionId = PrescriptionId;
                // The selected row's Id cell is cast to long and passed so the dialog works on
                // that recommendation.
                m.PrescriptionReco = (long)eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value;
                if (m.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadReco();
                }
                m.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "error while editing");
            }
        }

        private void HandleDeleteclick(object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
                    throw new Exception("Please select a row to delete");
                // Delete uses its own short-lived context and commits before LoadReco rereads the
                // list.
                using (eMedDBContext ec = new eMedDBContext())
                {
                    var db = ec.DB;
                    long Id = (long)eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value;
                    var q = db.DrugPerfomaRecommends.Where(i => i.ID == Id).FirstOrDefault();
                    db.DrugPerfomaRecommends.Remove(q);
                    ec.Commit();
                }
                LoadReco();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "error while deleting");
            }
        }
    }
}
