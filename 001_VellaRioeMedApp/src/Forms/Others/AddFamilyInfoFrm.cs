/*
 * Edits one family-history entry for a visit. The entry is stored as several VisitConcepts rows of
 * type Family that share the visit id, relation id (Other_Field1) and relative name
 * (Other_Field3), with one row per disease in Other_id. On load the form fills the disease lookup
 * and the relation and age lists. It then either starts a blank entry or, when ConceptId is set,
 * loads that row and every row in its group into the disease list shown in the grid. Picking a
 * disease adds it to the list, and Save writes one row per listed disease in a single commit.
 * Remove and Delete All delete rows from the database at once. ConceptId must be set before the
 * form loads, because the Load handler reads it.
 */
using DevExpress.XtraEditors.Repository;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBContext = VellaRio.eMedAppData.DBContext;
using AgeMaster = VellaRio.eMedAppData.Classes.AgeMaster;
using RelationMaster = VellaRio.eMedAppData.Classes.RelationMaster;

namespace VellaRio.eMedApp.Forms.Others
{
    public partial class AddFamilyInfoFrm : Form
    {
        private string _visitId;
        /// <summary>
        /// Id of the row being edited. Empty or null means a new entry; this also hides Delete All
        /// and skips the database delete in Remove.
        /// </summary>
        private string _conceptId;
        private VisitConcepts _concept;
        /// <summary>
        /// Relative name as loaded from the database. Save and Remove use it as the group key, so
        /// rows are still found after the user edits the name box.
        /// </summary>
        private string _loadedRelativeName;
        /// <summary>
        /// Disease lookup rows from InitDisease. AddDisease reuses this table to find a disease's
        /// display name by Id.
        /// </summary>
        private DataTable _diseaseTable = new DataTable();

        /// <summary>
        /// Diseases chosen for this entry, with no duplicate Ids. It is the grid's data source and
        /// is the only input to SaveConcept's loop.
        /// </summary>
        private List<DiseaseView> _diseaseView = new List<DiseaseView>();

        /// <summary>
        /// Row type bound to the grid. BindGrid hides the Id column, so only the disease name is
        /// shown.
        /// </summary>
        private class DiseaseView
        {
            public string Id { get; set; }
            public string Disease { get; set; }
        }

        public AddFamilyInfoFrm(string visitId)
        {
            InitializeComponent();
            _visitId = visitId;
            // Overrides the designer's header and count settings for the grid.
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.HeaderText = "Diseases";
            this.eMedGrid1.AddCount = false;
        }

        public string ConceptId { get => _conceptId; set => _conceptId = value; }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            try
            {
                // Must run before LoadConcept, because AddDisease looks names up in the table this
                // fills.
                this.InitDisease();
                DropDownHelper dropDownHelper = new DropDownHelper();
                RelationMaster relMaster = new RelationMaster();
                // Placeholder at index 0. Save rejects index 0 as no relation chosen.
                relMaster.Id = -1;
                relMaster.Name = "--select relation--";
                this.m_relationCB.Items.Add(relMaster);
                dropDownHelper.FillRelation(this.m_relationCB, "");
                this.m_relationCB.SelectedIndex = 0;

                AgeMaster ageMaster = new AgeMaster();
                ageMaster.Id = "-1";
                ageMaster.Name = "--select age--";
                this.m_ageCB.Items.Clear();
                this.m_ageCB.Items.Add(ageMaster);
                dropDownHelper.FillAge(this.m_ageCB, "");
                this.m_ageCB.SelectedIndex = 0;
                // Runs last so the relation and age lists already hold the items it selects from
                // the stored ids.
                this.LoadConcept();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (this.m_diseaseDD.EditValue == null && _diseaseView.Count == 0)
                {
                    MessageBox.Show("Please select a disease");
                    return;
                }

                try
                {
                    // Only when the list is empty does the lookup's own value have to be a numeric
                    // disease id.
                    if (_diseaseView.Count == 0)
                    {
                        int i = int.Parse(this.m_diseaseDD.EditValue.ToString());
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Please select a disease");
                    return;
                }

                string diseaseid = this.m_diseaseDD.EditValue.ToString();
                if (string.IsNullOrWhiteSpace(diseaseid) || diseaseid == "-1")
                {
                    MessageBox.Show("Please select a disease");
                    return;
                }

                RelationMaster relMaster = this.m_relationCB.SelectedItem as RelationMaster;
                this._concept.Other_Field1 = relMaster.Id.ToString();
                // Thrown as an Exception so the outer catch shows its message. Other_Field1 has
                // already been assigned, but nothing is saved.
                if (this.m_relationCB.SelectedIndex == 0) throw new Exception("Please select a relation");

                AgeMaster ageMaster = this.m_ageCB.SelectedItem as AgeMaster;
                this._concept.Other_Field2 = ageMaster.Id;
                this._concept.Other_Field3 = this.m_relativeNameTB.Text;
                this._concept.Other_remark = this.m_remarksTB.Text;
                // SaveConcept does not read this value; it writes Other_id from each entry in
                // _diseaseView instead.
                this._concept.Other_id = diseaseid;

                this.SaveConcept(this._concept);
                // Reports OK even though CLOSE does the same, so DialogResult alone does not tell
                // a caller whether anything was saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SaveConcept(VisitConcepts concept)
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                VellaRio.eMedDB.Model.eMedEntities eMed = context.DB;

                // Consult_id holds the visit id as text and must parse as a long.
                long vid = long.Parse(concept.Consult_id);
                // Matches existing rows under the name they had when loaded, and new entries under
                // the typed name. Example: loaded relation 3, name A, diseases 10 and 12; the user
                // renames to B and adds 15. Rows 10 and 12 are found under A and rewritten as B,
                // and 15 finds nothing under A and is created with B.
                string keyName = string.IsNullOrEmpty(this._conceptId) ? concept.Other_Field3 : this._loadedRelativeName;

                foreach (DiseaseView diseaseView in _diseaseView)
                {
                    long did = long.Parse(diseaseView.Id);
                    VisitConcept visitConcept = eMed.VisitConcepts.Where(i => i.Other_type == concept.Other_type
                                                        && i.Other_id == did
                                                        && i.Consult_id == vid
                                                        && i.Other_Field1 == concept.Other_Field1
                                                        && i.Other_Field3 == keyName
                                               ).FirstOrDefault();

                    // A new row receives the grouping fields here; the fields below are written on
                    // both new and existing rows.
                    if (visitConcept == null || visitConcept.Consult_id != vid)
                    {
                        visitConcept = new VisitConcept();
                        visitConcept.Other_type = concept.Other_type;
                        visitConcept.Consult_id = vid;
                        visitConcept.Other_Field1 = concept.Other_Field1;
                        eMed.VisitConcepts.Add(visitConcept);
                    }

                    visitConcept.Other_id = did;
                    visitConcept.Other_Field2 = concept.Other_Field2;
                    visitConcept.Other_Field3 = concept.Other_Field3;
                    visitConcept.Other_remark = concept.Other_remark;

                }

                // One commit covers every disease in the list, so all rows of the entry are
                // written together.
                context.Commit();
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                using (eMedDBContext context = new eMedDBContext())
                {
                    VellaRio.eMedDB.Model.eMedEntities eMed = context.DB;

                    long vid = long.Parse(this._concept.Consult_id);
                    string otherType = this._concept.Other_type;
                    string field1 = this._concept.Other_Field1;
                    string field3 = this._concept.Other_Field3;

                    // Every row of the group is deleted, one per disease. The button is hidden for
                    // new entries, so _concept always comes from the database here.
                    List<VisitConcept> concepts = eMed.VisitConcepts.Where(i => i.Other_type == otherType
                                                        && i.Consult_id == vid
                                                        && i.Other_Field1 == field1
                                                        && i.Other_Field3 == field3
                                               ).ToList();

                    foreach (VisitConcept visitConcept in concepts)
                    {
                        eMed.VisitConcepts.Remove(visitConcept);
                    }

                    context.Commit();
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            // Closing also returns OK, matching Save and Delete All.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void LoadConcept()
        {
            if (string.IsNullOrEmpty(this._conceptId))
            {
                // New entry: nothing in the database yet, so there is nothing to delete all of.
                this.m_deleteBT.Visible = false;
                this._concept = new VisitConcepts();
                this._concept.Other_type = (VisitConceptType.Family).ToString();
                this._concept.Consult_id = this._visitId;
            }
            else
            {
                // The relation is part of the group key, and SaveConcept matches rows on the
                // current Other_Field1. Disabling the list keeps that key unchanged while editing.
                this.m_relationCB.Enabled = false;
                using (DomainAPIBase domain = new DomainAPIBase())
                {
                    // long.Parse makes sure only a number is joined into the SQL text.
                    string sql = "Select * from VisitConcepts where Id=" + long.Parse(this._conceptId);

                    this._concept = domain.GetBySql(new VisitConcepts(), sql) as VisitConcepts;
                    this._loadedRelativeName = this._concept.Other_Field3;

                    // Self-join that returns the disease id of every row sharing visit, type,
                    // relation and relative name with the loaded row, including the loaded row
                    // itself.
                    sql = "select v.other_id FROM VisitConcepts as v ";
                    sql += " INNER JOIN  VisitConcepts as c on c.consult_id=v.consult_Id AND c.other_Type=v.other_Type ";
                    sql += " AND c.other_field1=v.other_field1";
                    sql += " AND c.other_field3=v.other_field3";

                    sql += " WHERE c.Id=" + long.Parse(this._conceptId);

                    DataTable table = domain.Context.ExecuteQuery(sql);

                    foreach (DataRow row in table.Rows)
                    {
                        this.AddDisease(row["other_id"].ToString());
                    }
                }

                // This assignment raises EditValueChanged, which adds the same disease again.
                // AddDisease's duplicate check keeps the list unchanged.
                this.m_diseaseDD.EditValue = this._concept.Other_id;

                foreach (object o in this.m_relationCB.Items)
                {
                    RelationMaster rel = o as RelationMaster;

                    // Stored ids are compared as trimmed lowercase text against each item's Id. If
                    // nothing matches, the placeholder stays selected.
                    if (rel.Id.ToString() == this._concept.Other_Field1.ToLower().Trim())
                    {
                        this.m_relationCB.SelectedItem = o;
                        break;
                    }
                }

                foreach (object o in this.m_ageCB.Items)
                {
                    AgeMaster age = o as AgeMaster;

                    if (age.Id == this._concept.Other_Field2.ToLower().Trim())
                    {
                        this.m_ageCB.SelectedItem = o;
                        break;
                    }
                }

                this.m_relativeNameTB.Text = this._concept.Other_Field3;
                this.m_remarksTB.Text = this._concept.Other_remark;
            }
        }

        private void HandleDiseaseChanged(object sender, EventArgs e)
        {
            // Each selection in the lookup adds that disease to the list straight away, with no
            // separate Add step.
            this.HandleAddClick(null, null);
        }

        private void InitDisease()
        {
            // The bracketed aliases become the column names used by DisplayMember and by
            // AddDisease's lookup of "Disease Name".
            string sql = "Select d.Name as [Disease Name], dt.Name as [Disease Type] , d.Id";
            sql += " FROM Disease as d ";
            sql += " INNER JOIN DiseaseType as dt on dt.Id=d.DiseaseTypeId";
            sql += " order by d.Name";

            this._diseaseTable = DBContext.RunQuery(sql);

            this.m_diseaseDD.Properties.DataSource = this._diseaseTable;
            this.m_diseaseDD.Properties.DisplayMember = "Disease Name";
            this.m_diseaseDD.Properties.ValueMember = "Id";
        }

        private void HandleAddClick(object sender, EventArgs e)
        {
            try
            {
                // Any failure while adding, such as an id missing from the lookup table, is
                // ignored silently.
                if (this.m_diseaseDD.EditValue == null) return;

                AddDisease(this.m_diseaseDD.EditValue.ToString());
            }
            catch (Exception)
            {
            }
        }

        private void AddDisease(string diseaseid)
        {
            DiseaseView diseaseView = new DiseaseView();
            diseaseView.Id = diseaseid;
            // Select("Id=...") filters the lookup table, and [0] throws when no row has that id.
            // From LoadConcept this reaches the Load handler's message box.
            diseaseView.Disease = this._diseaseTable.Select("Id=" + diseaseView.Id)[0]["Disease Name"].ToString().Trim();

            bool add = false;

            // Duplicate check by Id text. The flag named add is true when the disease is already
            // listed, so it is skipped.
            foreach (DiseaseView divv in this._diseaseView)
            {
                if (divv.Id == diseaseView.Id)
                {
                    add = true;
                    break;
                }
            }

            if (!add)
            {
                this._diseaseView.Add(diseaseView);
            }

            this.BindGrid();
        }

        private void BindGrid()
        {
            // Clearing the source first makes the grid re-read the list. A plain List<T> sends no
            // change notifications, so reassigning the same list alone would not refresh it.
            this.eMedGrid1.DataGridView.DataSource = null;
            this.eMedGrid1.DataGridView.DataSource = this._diseaseView;
            this.eMedGrid1.DataGridView.Columns["Id"].Visible = false;
        }

        private void HandleRemoveClick(object sender, EventArgs e)
        {
            try
            {
                if (this.eMedGrid1.DataGridView.SelectedRows.Count > 0)
                {
                    string diseaseId = this.eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString();

                    DiseaseView diseaseView = null;
                     
                    foreach (DiseaseView dive in this._diseaseView)
                    {
                        if (dive.Id == diseaseId)
                        {
                            diseaseView = dive;
                            break;
                        }
                    }

                    if (diseaseView != null)
                    {
                        // For a stored entry the removal is committed to the database at once,
                        // under the loaded name. It stays removed even if the user then closes
                        // without saving.
                        if (!string.IsNullOrWhiteSpace(this._conceptId))
                        {
                            //delete
                            using (eMedDBContext context = new eMedDBContext())
                            {
                                VellaRio.eMedDB.Model.eMedEntities eMed = context.DB;

                                long did = long.Parse(diseaseView.Id);
                                long vid = long.Parse(this._concept.Consult_id);
                                string otherType = this._concept.Other_type;
                                string field1 = this._concept.Other_Field1;
                                string field3 = this._loadedRelativeName;

                                List<VisitConcept> concepts = eMed.VisitConcepts.Where(i => i.Other_id == did
                                                                    && i.Consult_id == vid
                                                                    && i.Other_type == otherType
                                                                    && i.Other_Field1 == field1
                                                                    && i.Other_Field3 == field3
                                                           ).ToList();

                                foreach (VisitConcept visitConcept in concepts)
                                {
                                    eMed.VisitConcepts.Remove(visitConcept);
                                }

                                context.Commit();
                            }
                        }

                        // The list entry is removed in both cases, and the grid is rebound to show
                        // it. Any exception in this handler is ignored silently.
                        this._diseaseView.Remove(diseaseView);
                        BindGrid();

                    }
                }

            }

            catch (Exception)
            {

            }
        }
    }
}
