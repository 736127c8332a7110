/*
 * Maintains main score types, each optionally tied to one lab test. Double-clicking a grid row
 * loads it into the editors and sets m_id, and New resets m_id to 0. Save then inserts or updates
 * depending on whether a row with Id m_id exists. Save rejects an empty or duplicate score type
 * and stores a lab test left on the placeholder as null. Delete also removes the score's diagnosis
 * links in the same commit, then resets the editors and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class MainScoreMasterForm : KryptonForm
    {
        /// <summary>
        /// Id of the score being edited, or 0 while a new one is being entered.
        /// </summary>
        private int m_id = 0;

        public MainScoreMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                var tests = context.DB.LabTestMasters.OrderBy(i => i.Name).Select(i => new { i.Id, i.Name }).ToList();
                // 0L and the same property names give this item the same anonymous type as the
                // query results, which Insert needs in order to compile. Id 0 stands for "no lab
                // test".
                tests.Insert(0, new { Id = 0L, Name = "--No Lab Test--" });
                m_labTestCB.DisplayMember = "Name";
                m_labTestCB.ValueMember = "Id";
                m_labTestCB.DataSource = tests;
            }
            LoadScores();
        }

        private void LoadScores()
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                eMedEntities db = context.DB;
                // LabTest is the name looked up by LabTestId. It is null when the score has no lab
                // test or the Id matches no lab test.
                eMedGrid1.DataGridView.DataSource = (from s in db.ScoreMains
                                                     orderby s.ScoreType
                                                     select new
                                                     {
                                                         s.Id,
                                                         s.ScoreType,
                                                         s.LabTestId,
                                                         LabTest = db.LabTestMasters.Where(l => l.Id == s.LabTestId).Select(l => l.Name).FirstOrDefault()
                                                     }).ToList();
            }
            eMedGrid1.HeaderText = "No of scores : ";
            eMedGrid1.SetInvisibleCols(new List<string> { "Id", "LabTestId" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            m_id = Convert.ToInt32(row.Cells["Id"].Value);
            m_scoreTypeTB.Text = Convert.ToString(row.Cells["ScoreType"].Value);
            // A null cell value converts to 0 and selects the placeholder. An Id that is not in
            // the list leaves no selection, and the next line turns that into index 0.
            m_labTestCB.SelectedValue = Convert.ToInt64(row.Cells["LabTestId"].Value);
            if (m_labTestCB.SelectedIndex < 0) m_labTestCB.SelectedIndex = 0;
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_id = 0;
            m_scoreTypeTB.Text = "";
            // Returns the combo to the no-lab-test placeholder.
            m_labTestCB.SelectedIndex = 0;
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                string scoreType = m_scoreTypeTB.Text.Trim();
                if (scoreType == "") throw new Exception("Please enter score type!!!");
                // The placeholder, or no selection at all, gives 0.
                long labTestId = m_labTestCB.SelectedIndex > 0 ? Convert.ToInt64(m_labTestCB.SelectedValue) : 0;
                using (eMedDBContext context = new eMedDBContext())
                {
                    // Exact match on the trimmed text, excluding the score being edited. Saving a
                    // score under its own name passes, but while m_id is 0 any existing match
                    // fails.
                    if (context.DB.ScoreMains.Any(i => i.ScoreType == scoreType && i.Id != m_id))
                        throw new Exception("This score type has already been added!!!");
                    ScoreMain item = context.DB.ScoreMains.Where(i => i.Id == m_id).FirstOrDefault();
                    if (item == null)
                    {
                        item = new ScoreMain();
                        context.DB.ScoreMains.Add(item);
                    }
                    item.ScoreType = scoreType;
                    // 0 is stored as null, so a score saved with the placeholder has no lab test.
                    item.LabTestId = labTestId > 0 ? (long?)labTestId : null;
                    context.Commit();
                }
                // Clears m_id before the reload, so the next save inserts a new row instead of
                // overwriting the one just saved.
                HandleNewClick(null, null);
                LoadScores();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (m_id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_scoreTypeTB.Text + " and its diagnosis links?", "confirm delete", MessageBoxButtons.YesNo)) return;
            try
            {
                using (eMedDBContext context = new eMedDBContext())
                {
                    // The score's diagnosis links are queued for removal before the score itself,
                    // and both changes go through the single Commit below.
                    context.DB.ScoreDiagnosis.RemoveRange(context.DB.ScoreDiagnosis.Where(i => i.ScoreId == m_id));
                    ScoreMain item = context.DB.ScoreMains.Where(i => i.Id == m_id).FirstOrDefault();
                    if (item != null) context.DB.ScoreMains.Remove(item);
                    context.Commit();
                }
                HandleNewClick(null, null);
                LoadScores();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
