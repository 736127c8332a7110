/*
 * Lists prescription templates in a grid. Double-clicking one makes its id the current selection:
 * that id is pushed into both tab controls and decides whether Edit and Delete are shown. New and
 * Edit open the Prescription dialog, and after it returns OK the grid is reloaded and the dialog's
 * id is selected. Delete removes the template's drugs, recommendations and the template itself in
 * one context, then clears the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.Master
{
    /// <summary>
    /// Prescription templates (DrugperfomaMain) with their drugs (Drugperfomasub) and recommendations (DrugPerfomaRecommend).
    /// Double-clicking a template opens its drugs and recommendations for editing.
    /// </summary>
    public partial class DrugPrescriptionMasterForm : KryptonForm
    {
        /// <summary>
        /// Id of the selected template; 0 means none is selected, which hides Edit and Delete and
        /// gives both child controls id 0.
        /// </summary>
        private long m_id = 0;

        public DrugPrescriptionMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            LoadTemplates();
            SelectTemplate(0);
        }

        private void LoadTemplates()
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                // ToList runs the query while the context is still open; the projection keeps Id
                // so the double-click handler can read it even after the column is hidden.
                eMedGrid1.DataGridView.DataSource = context.DB.DrugperfomaMains.OrderBy(i => i.Drugperfoma_desc)
                    .Select(i => new { i.Id, Code = i.Drugperfoma_code, Name = i.Drugperfoma_desc }).ToList();
            }
            eMedGrid1.HeaderText = "No of prescriptions : ";
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void SelectTemplate(long id)
        {
            m_id = id;
            precriptionDrug1.PrescriptionId = id;
            prescriptionrecco1.PrescriptionId = id;
            // Edit and Delete appear only for a saved template: id 5 shows them, while id 0 hides
            // them.
            m_editBT.Visible = m_deleteBT.Visible = id > 0;
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a column header gives RowIndex -1, which has no data row to read.
            if (e.RowIndex < 0) return;
            SelectTemplate(Convert.ToInt64(eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Id"].Value));
        }

        private void EditTemplate(long id)
        {
            using (Prescription.Prescription dlg = new Prescription.Prescription())
            {
                dlg.PrescriptionId = id;
                dlg.StartPosition = FormStartPosition.CenterParent;
                // On Cancel or any other non-OK result, nothing is reloaded and the current
                // selection stays as it was.
                if (dlg.ShowDialog() != DialogResult.OK) return;
                LoadTemplates();
                // The id is read back from the dialog rather than taken from the argument, so
                // after New (argument 0) the selection follows whatever id the dialog reports.
                SelectTemplate(dlg.PrescriptionId);
            }
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            EditTemplate(0);
        }

        private void HandleEditClick(object sender, EventArgs e)
        {
            if (m_id > 0) EditTemplate(m_id);
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (m_id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this prescription with its drugs and recommendations?", "confirm delete", MessageBoxButtons.YesNo)) return;
            try
            {
                using (eMedDBContext context = new eMedDBContext())
                {
                    var db = context.DB;
                    // The drugs and recommendations are queued for removal before their template,
                    // and a single Commit saves all three removals.
                    db.Drugperfomasubs.RemoveRange(db.Drugperfomasubs.Where(i => i.Drugperfoma_id == m_id));
                    db.DrugPerfomaRecommends.RemoveRange(db.DrugPerfomaRecommends.Where(i => i.Drugperfoma_id == m_id));
                    db.DrugperfomaMains.RemoveRange(db.DrugperfomaMains.Where(i => i.Id == m_id));
                    context.Commit();
                }
                LoadTemplates();
                SelectTemplate(0);
            }
            catch (Exception ex)
            {
                // Any failure, including one in Commit, only shows the message; the grid and
                // selection are left as they were.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
