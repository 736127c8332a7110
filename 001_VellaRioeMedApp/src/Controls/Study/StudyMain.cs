/*
 * Lists and adds studies for one patient, named by PatientId as a numeric string that must be set
 * before the form loads; every handler runs long.Parse on it. Load checks that the patient exists,
 * titles the form and fills the grid through ReloadStudy. Clicking a row sets editing mode, copies
 * the row into the text boxes and shows delete and cancel. Save always inserts a new PatientStudy
 * and does not use m_currStudy. Save and delete each open their own context, commit, clear the
 * inputs and reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Study
{
    public partial class StudyMain : Form
    {
        public string PatientId { get; set; }
        /// <summary>
        /// Drives the visibility of delete and cancel through ResetButtons.
        /// </summary>
        private Boolean m_editing = false;
        /// <summary>
        /// Database Id of the last clicked row, as text; delete parses it.
        /// </summary>
        private string m_currStudy = "";

        public StudyMain()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellClick += new DataGridViewCellEventHandler(HandleCellClick);
            // Starts with delete and cancel hidden, since m_editing is false.
            ResetButtons();
        }

        private void HandleCellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView gs = (DataGridView)sender;
            // Header clicks report an index of -1.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // Reads the hidden "ID" column; the column names must match those built in
            // ReloadStudy.
            m_currStudy = gs.Rows[e.RowIndex].Cells["ID"].Value.ToString();
            if (!String.IsNullOrEmpty(m_currStudy))
            {
                m_editing = true;
                m_studyTB.Text = gs.Rows[e.RowIndex].Cells["Study ID"].Value.ToString();
                m_nameTB.Text = gs.Rows[e.RowIndex].Cells["Study Name"].Value.ToString();
            }
            ResetButtons();
        }

        private void ReloadStudy()
        {
            long pid = long.Parse(PatientId);
            using (eMedDBContext context = new eMedDBContext())
            {
                // Ordered by Id ascending.
                List<PatientStudy> studies = context.DB.PatientStudies.Where(x => x.PatientId == pid).OrderBy(o=>o.Id).ToList();
                // Rebuilt on every reload, replacing the grid's data source.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID");
                dt.Columns.Add("Study ID");
                dt.Columns.Add("Study Name");

                foreach (PatientStudy study in studies)
                {
                    DataRow row = dt.NewRow();
                    row["ID"] = study.Id;
                    row["Study ID"] = study.StudyID;
                    row["Study Name"] = study.StudyName;
                    dt.Rows.Add(row);
                }
                eMedGrid1.DataGridView.DataSource = dt;
                var invisibleCols = new List<string>();
                invisibleCols.Add("ID");
                // Hidden from view but still present in the row cells, so HandleCellClick can read
                // it.
                eMedGrid1.SetInvisibleCols(invisibleCols);
            }
        }

        private void HandleOnStudyLoad(object sender, EventArgs e)
        {
            long pid = long.Parse(PatientId);
            using (eMedDBContext context = new eMedDBContext())
            {
                PatientMaster pm = context.DB.PatientMasters.Where(x => x.Id == pid).FirstOrDefault();
                if(pm == null)
                {
                    // An unknown Id returns null from FirstOrDefault; the form closes and the grid
                    // is never filled.
                    MessageBox.Show("Invalid patient");
                    Close();
                    return;
                }
                eMedGrid1.NeedsHeader = true;
                // Title format is "Patient: first last (code)".
                this.Text = "Patient: " + pm.p_firstName + " " + pm.p_lastname + " (" + pm.p_Code.ToString() + ")";
                eMedGrid1.HeaderText = "Studies for " + pm.p_firstName + " " + pm.p_lastname;
            }
            ReloadStudy();
        }

        private void ResetButtons()
        {
            m_deleteBT.Visible = m_editing;
            m_cancelBT.Visible = m_editing;
        }

        

        private void HandleOnSave(object sender, EventArgs e)
        {
            string studyId = m_studyTB.Text.Trim();
            string studyName = m_nameTB.Text.Trim();
            // Parsed before the checks, so a bad PatientId throws before any validation message.
            long pid = long.Parse(PatientId);
            if (String.IsNullOrEmpty(studyId))
            {
                MessageBox.Show("Please enter study id");
                return;
            }
            if (String.IsNullOrEmpty(studyName))
            {
                MessageBox.Show("Please enter study name");
                return;
            }
            try
            {
                PatientStudy study = new PatientStudy();
                study.Created = DateTime.Now;
                study.Updated = DateTime.Now;
                study.PatientId = pid;
                study.StudyID = studyId;
                study.StudyName = studyName;
                using (eMedDBContext context = new eMedDBContext())
                {
                    context.DB.PatientStudies.Add(study);
                    context.DB.SaveChanges();
                    // Runs after SaveChanges on the same context.
                    context.Commit();
                    // Clears the inputs only when the save succeeds; on an exception the typed
                    // values stay for a retry.
                    HandleOnCancel(null, null);
                }
                ReloadStudy();
            }
            catch (Exception ex)
            {
                // Catches failures from the context and the save; the grid is not reloaded.
                MessageBox.Show("Could not  save study: " + ex.Message);
            }
        }

        private void HandleOnDelete(object sender, EventArgs e)
        {

            if (DialogResult.OK == MessageBox.Show("Are you sure you want to delete this Study?", "Confirm Delete",
                              MessageBoxButtons.OKCancel))
            {
                using (eMedDBContext context = new eMedDBContext())
                {
                    // Delete is visible only in editing mode, which is set only when m_currStudy
                    // is non-empty.
                    long curr = long.Parse(m_currStudy);
                    PatientStudy note = context.DB.PatientStudies.Where(x => x.Id == curr).FirstOrDefault();
                    // If the row is already gone, nothing is removed, but the save and commit
                    // still run.
                    if (note != null)
                    {
                       context.DB.PatientStudies.Remove(note);
                    }
                    context.DB.SaveChanges();
                    context.Commit();
                    HandleOnCancel(null, null);
                }
                ReloadStudy();
            }
        }

        private void HandleOnCancel(object sender, EventArgs e)
        {
            // Also called directly with null arguments after save and delete to leave editing
            // mode.
            m_editing = false;
            m_nameTB.Text = "";
            m_studyTB.Text = "";
            ResetButtons();
        }

    }
}
