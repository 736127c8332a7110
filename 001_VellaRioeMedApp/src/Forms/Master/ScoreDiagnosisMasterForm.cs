/*
 * Maintains score-to-diagnosis mappings. On load it reads score types and mappings from the
 * database, binds the score types to the combo box and binds the joined mapping rows to the grid.
 * Double-clicking a grid row copies its score, diagnosis and Id into the editors and switches the
 * form to update mode. Save then updates that record, or adds a new one when currentId is 0. Save
 * and delete each open their own short-lived context, commit, then call PostSave, which rebinds
 * the grid and resets the editors to add mode.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class ScoreDiagnosisMasterForm : KryptonForm
    {
        /// <summary>
        /// A value of 0 means add mode. A positive value is the Id of the mapping loaded by a
        /// double-click, and it is the key that save and delete use.
        /// </summary>
        private long currentId = 0;
        private List<DiagnosisView> _diagnosisView = new List<DiagnosisView>();
        private List<ScoreMain> _scoreMains = new List<ScoreMain>();
        private List<ScoreDiagnosi> _scoreDiagnosis = new List<ScoreDiagnosi>();

        public ScoreDiagnosisMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
            m_deleteBT.Visible = false;
        }

        /// <summary>
        /// One context serves all three loads. The order matters because InitMappings joins against
        /// _scoreMains and _diagnosisView, so those lists must be filled first.
        /// </summary>
        private void InitAll()
        {
            using (eMedDBContext emed = new eMedDBContext())
            {
                InitDiagnosis(emed);
                InitScores(emed);
                InitMappings(emed);
            }
        }

        private void InitScores(eMedDBContext emed)
        {
            _scoreMains = emed.DB.ScoreMains.ToList();
            // Option ids are strings, so a ScoreMain with Id 7 becomes "7". The double-click
            // handler compares against ScoreId + "", and save converts back with int.Parse("7")
            // giving 7.
            var Scores = _scoreMains.Select(
                x => new Option()
                {
                    Id = x.Id + "",
                    Name = x.ScoreType,
                }).ToList();
            m_scoreTypeCB.DataSource = Scores;
        }

        private void InitMappings(eMedDBContext emed)
        {   // Init Score Mappings
            _scoreDiagnosis = emed.DB.ScoreDiagnosis.ToList();
            // These are inner joins, so a mapping whose ScoreId or DiagnosisId has no match in the
            // loaded lists is left out of the grid. Rows are sorted by score type name.
            var inner = _scoreDiagnosis.Join(_scoreMains, x => x.ScoreId, y => y.Id,  
                (x, y) => new { x, y })
                .Join(_diagnosisView, a=> a.x.DiagnosisId, z => z.DiagnosisId, (a,z) => new { a, z }).OrderBy(a => a.a.y.ScoreType);
            var all = inner.Select(a => new ScoreDiagnosisView()
            {  Id = a.a.x.Id,
               ScoreId = a.a.x.ScoreId,
               DiagnosisId = a.a.x.DiagnosisId,
               Diagnosis = a.z.Diagnosis,
               Group = a.z.Group,
               Score = a.a.y.ScoreType,
               SubGroup = a.z.SubGroup,
               SubSubGroup = a.z.SubSubGroup,
            }).ToList();
            eMedGrid1.HeaderText = "Number of Score-Diagnosis Mappings: ";
            eMedGrid1.DataGridView.DataSource = all;
            // The key columns stay in the bound objects for the double-click handler but are
            // hidden from the user.
            eMedGrid1.SetInvisibleCols(new List<string>() { "Id", "ScoreId", "DiagnosisId" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 when a header cell is double-clicked.
                if (e.RowIndex < 0)
                    return;
				ScoreDiagnosisView scDiag = (ScoreDiagnosisView) eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem;
				// If no option matches, the combo box keeps its current selection.
				foreach (Option option in m_scoreTypeCB.Items)
                {
                    if (option.Id == scDiag.ScoreId + "")
                    {
                        m_scoreTypeCB.SelectedItem = option;
                        break;
                    }
                }                
                m_diagnosisDD.EditValue = scDiag.DiagnosisId;
                currentId = scDiag.Id;
                m_saveBT.Text = "Update";
                m_deleteBT.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error :" + ex.Message);
            }
        }


        private void HandleOnLoad(object sender, EventArgs e)
        {
            InitAll();
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {   // Verify Diagnosis selection is not Null
                 if (m_diagnosisDD.EditValue ==  null || m_diagnosisDD.EditValue.ToString() == "" )
                { 
                  throw new Exception("Please select diagnosis");
                }
                using (eMedDBContext emed = new eMedDBContext())
                {
                    ScoreDiagnosi entity = new ScoreDiagnosi();
                    // Update mode loads the tracked entity so that Commit writes the changed
                    // fields. Add mode registers the new entity first and fills it in afterward.
                    if (currentId > 0)
                    {
                        entity = emed.DB.ScoreDiagnosis.Where(i => i.Id == currentId).FirstOrDefault();
                    }
                    else
                    {
                        emed.DB.ScoreDiagnosis.Add(entity);
                    }
                    Option selected = (Option) m_scoreTypeCB.SelectedItem;
                    entity.ScoreId = int.Parse(selected.Id);
                    // The unboxing cast needs EditValue to hold a long. Any other type throws, and
                    // the catch below shows the message.
                    entity.DiagnosisId = (long)m_diagnosisDD.EditValue;
                    //Another Verification for Diagnosis selection Value != 0
                    if (entity.DiagnosisId == 0)
                        throw new Exception("Please select diagnosis");
                    // If an exception is thrown before this point, nothing is saved, because the
                    // context is disposed without a commit.
                    emed.Commit();
                }
                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebinds the grid from a fresh context, then returns the editors to add mode with the
        /// first score type selected.
        /// </summary>
        private void PostSave()
        {
            using (eMedDBContext emed = new eMedDBContext())
            {
                InitMappings(emed);
            }
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
            m_scoreTypeCB.SelectedIndex = 0;
            currentId = 0;
            m_diagnosisDD.EditValue = null;
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // With currentId at 0 there is no loaded record, so delete does nothing.
                if (eMedGrid1.DataGridView.SelectedRows == null || currentId <= 0)
                    return;
                using (eMedDBContext emed = new eMedDBContext())
                {
                    ScoreDiagnosi entity = emed.DB.ScoreDiagnosis.Where(
                        i => i.Id == currentId).FirstOrDefault();
                    // A record that is already gone is skipped. Commit still runs and PostSave
                    // still resets the form.
                    if (entity != null)
                    {
                        emed.DB.ScoreDiagnosis.Remove(entity);
                    }
                    emed.Commit();
                }
                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // Models Comment in Same Source file For Consistency Sake
        private class DiagnosisView
        {
            public string Diagnosis { get; set; }
            public string Group { get; set; }
            public string SubGroup { get; set; }
            public string SubSubGroup { get; set; }
            public long DiagnosisId { get; set; }
        }

        /// <summary>
        /// Row shape bound to the grid. Id, ScoreId and DiagnosisId are hidden columns that the
        /// double-click handler reads back.
        /// </summary>
        private class ScoreDiagnosisView
        {
            public long DiagnosisId { get; set; }
            public long ScoreId { get; set; }
            public long Id { get; set; }
            public string Score { get; set; }
            public string Diagnosis { get; set; }
            public string Group { get; set; }
            public string SubGroup { get; set; }
            public string SubSubGroup { get; set; }
        }
    }
}
