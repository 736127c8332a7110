/*
 * Shows and edits one patient's lab results for a selected visit and lab group. LoadData fills the
 * tree with every lab group and selects the first one. ShowTests then builds a grid of that
 * group's tests, matched to the visit's saved results, with only the Result column editable.
 * Clicking a group node or changing the visit selection rebuilds the grid through ShowTests, and
 * _group remembers the last group so a visit change keeps it. Editing a result, by typing or by
 * picking a preset option, adds, updates or deletes a PatientTest record and then recolours
 * abnormal rows and groups that have results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedDB;
using M = VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Lab results of the patient's lab visits. The left tree lists the lab groups; the right grid
    /// shows the selected visit's results for the chosen group, typed into the Result column.
    /// </summary>
    public class InvTestLabCnt : InvTestBaseCnt
    {
        /// <summary>
        /// Group shown in the result grid, kept so that a change of visit reshows the same group.
        /// It is null when no group exists or the clicked node carries none.
        /// </summary>
        private M.LabTestGroupMaster _group;
        private IContainer components = null;

        public InvTestLabCnt()
        {
            InitializeComponent();
            // Rebuilds the grid for the remembered group, using whatever ClinicId holds after the
            // selection change.
            PatientClinicGrid.DataGridView.SelectionChanged += (s, e) => ShowTests(_group);
            PatientTestEntryGrid.DataGridView.CellEndEdit += HandleResultEdited;
            PatientTestEntryGrid.DataGridView.CellDoubleClick += HandleResultDoubleClick;
            // The node is selected explicitly so the tree highlight follows the click. A node
            // whose Tag is not a LabTestGroupMaster gives null, which empties the grid.
            TreeView.NodeMouseClick += (s, e) =>
            {
                TreeView.SelectedNode = e.Node;
                ShowTests(e.Node.Tag as M.LabTestGroupMaster);
            };
        }

        /// <summary>
        /// Without a patient the panel is emptied.
        /// </summary>
        public new void Init()
        {
            // Declared with new, so it hides the base Init: only calls made through an
            // InvTestLabCnt reference, such as the delegate InvestigationCrt registers, reach this
            // version. The labels are set before the patient check so an empty panel still shows
            // them.
            PatientTestType = PatientTestType.LabTest;
            PatientClinicGrid.HeaderText = "Lab Investigations : ";
            PatientTestEntryGrid.HeaderText = "Lab Test Result : ";
            GroupHeader = "Lab Group";
            // A missing or empty patient id clears the tree and both grids and skips all queries.
            if (PatientMaster == null || string.IsNullOrEmpty(PatientMaster.Id))
            {
                TreeView.Nodes.Clear();
                PatientClinicGrid.DataGridView.DataSource = null;
                PatientTestEntryGrid.DataGridView.DataSource = null;
                return;
            }
            LoadData();
        }

        public override void LoadData()
        {
            // Groups are read in one short-lived context, ordered by DisplayOrder and then Name,
            // so groups with equal DisplayOrder appear alphabetically.
            List<M.LabTestGroupMaster> groups;
            using (var db = new eMedDBContext())
            {
                groups = db.DB.LabTestGroupMasters.OrderBy(g => g.DisplayOrder).ThenBy(g => g.Name).ToList();
            }
            TreeView.Nodes.Clear();
            foreach (var g in groups)
            {
                TreeView.Nodes.Add(new TreeNode(g.Name) { Tag = g });
            }
            if (TreeView.Nodes.Count > 0)
                TreeView.SelectedNode = TreeView.Nodes[0];
            // _group is set before base.LoadData, so a visit selection change raised during it
            // already sees the first group. ShowTests is then called explicitly for that same
            // group.
            _group = groups.FirstOrDefault();
            base.LoadData();
            ShowTests(_group);
        }

        private void ShowTests(M.LabTestGroupMaster group)
        {
            // The group is remembered even when it is null or the visit id fails to parse, so a
            // later visit change uses the latest click.
            _group = group;
            long clinicId;
            // ClinicId must parse as a long; otherwise the result grid is emptied and no query
            // runs.
            if (group == null || !long.TryParse(ClinicId, out clinicId))
            {
                PatientTestEntryGrid.DataGridView.DataSource = null;
                return;
            }
            // Id holds the test master id and ConceptId holds the saved PatientTest id or DBNull.
            // Both stay hidden, like Options with its preset answers, but the edit and
            // double-click handlers read them.
            var table = new DataTable();
            table.Columns.Add("Id", typeof(long));
            table.Columns.Add("ConceptId", typeof(long));
            table.Columns.Add("Test");
            table.Columns.Add("Result");
            table.Columns.Add("Unit");
            table.Columns.Add("Normal Range");
            table.Columns.Add("Abnormal", typeof(bool));
            table.Columns.Add("Options");
            using (var db = new eMedDBContext())
            {
                // Every test of the group is listed, with or without a result. All results of the
                // visit are loaded once and matched in memory by TestMasterId, and the first match
                // is taken if there are several.
                var tests = db.DB.LabTestMasters.Where(t => t.LabtestGroupId == group.Id).OrderBy(t => t.DisplayOrder).ToList();
                var results = db.DB.PatientTests.Where(p => p.PatientTestClinicId == clinicId).ToList();
                foreach (var t in tests)
                {
                    var r = results.FirstOrDefault(p => p.TestMasterId == t.Id);
                    // Both bounds at zero means no range and an empty cell; for example, RangeFrom
                    // 3.5 and RangeTo 5.5 show as "3.5 - 5.5".
                    string range = t.RangeFrom == 0 && t.RangeTo == 0 ? "" : t.RangeFrom + " - " + t.RangeTo;
                    // A test without a saved result gets a DBNull id, null text and Abnormal
                    // false.
                    table.Rows.Add(t.Id, r != null ? (object)r.Id : DBNull.Value, (t.Name ?? "").Trim(),
                        r != null ? r.ResultText : null, t.Unit, range, r != null && r.IsAbnormal, t.Result);
                }
            }
            PatientTestEntryGrid.Visible = true;
            PatientTestEntryGrid.AddCount = false;
            PatientTestEntryGrid.HeaderText = "Tests in [" + ClinicDate + " " + ClinicName + " --- " + (group.Name ?? "").Trim() + "]";
            PatientTestEntryGrid.DataGridView.DataSource = table;
            PatientTestEntryGrid.SetInvisibleCols(new List<string> { "Id", "ConceptId", "Options" });
            foreach (DataGridViewColumn col in PatientTestEntryGrid.DataGridView.Columns)
            {
                // Only Result stays editable, so the edit handler only ever receives changes typed
                // into that column.
                col.ReadOnly = col.Name != "Result";
            }
            // Colouring runs after binding because the grid rows exist only once DataSource is
            // set.
            ColorRows();
            ColorGroups(clinicId);
        }

        /// <summary>
        /// A group is green when the selected visit has at least one of its results.
        /// </summary>
        private void ColorGroups(long clinicId)
        {
            List<long?> hit;
            using (var db = new eMedDBContext())
            {
                // Collects the group ids of every test that has a result in this visit. The join
                // casts to long? to match the nullable TestMasterId, and Distinct keeps one entry
                // per group.
                hit = (from p in db.DB.PatientTests
                       join t in db.DB.LabTestMasters on p.TestMasterId equals (long?)t.Id
                       where p.PatientTestClinicId == clinicId
                       select t.LabtestGroupId).Distinct().ToList();
            }
            foreach (TreeNode node in TreeView.Nodes)
            {
                // Each node's Tag is the group object set in LoadData, and ColorNode gets true
                // when that group has at least one result.
                TreeNodeColorHelper.ColorNode(node, hit.Contains(((M.LabTestGroupMaster)node.Tag).Id));
            }
        }

        private void ColorRows()
        {
            foreach (DataGridViewRow row in PatientTestEntryGrid.DataGridView.Rows)
            {
                // The type check makes a null or DBNull Abnormal value count as normal, shown in
                // black.
                bool abnormal = row.Cells["Abnormal"].Value is bool && (bool)row.Cells["Abnormal"].Value;
                row.Cells["Result"].Style.ForeColor = abnormal ? Color.Red : Color.Black;
            }
        }

        /// <summary>
        /// A numeric result outside the test's range is abnormal; tests without a range never are.
        /// </summary>
        private static bool IsAbnormal(M.LabTestMaster test, string result)
        {
            double value;
            // With a range of 3.5 to 5.5, the values 6.1 and 3.4 are abnormal. The values 3.5, 5.5
            // and non-numeric text such as "positive" are not, so the bounds themselves count as
            // normal.
            if (test.RangeFrom == 0 && test.RangeTo == 0) return false;
            // Invariant culture requires a decimal point, so "6,1" does not parse and is treated
            // as normal.
            if (!double.TryParse(result, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) return false;
            return value < test.RangeFrom || value > test.RangeTo;
        }

        /// <summary>
        /// Saves the edited result: a new text adds a PatientTest row, a changed one updates it
        /// and a cleared one deletes it.
        /// </summary>
        private void HandleResultEdited(object sender, DataGridViewCellEventArgs e)
        {
            long clinicId;
            // Header clicks and an unparsable visit id end the handler without saving.
            if (e.RowIndex < 0 || !long.TryParse(ClinicId, out clinicId)) return;
            DataGridViewRow row = PatientTestEntryGrid.DataGridView.Rows[e.RowIndex];
            long testId = Convert.ToInt64(row.Cells["Id"].Value);
            string result = Convert.ToString(row.Cells["Result"].Value).Trim();
            // ConceptId links the row to its saved PatientTest; DBNull means none exists yet.
            object conceptId = row.Cells["ConceptId"].Value;
            try
            {
                using (var db = new eMedDBContext())
                {
                    M.PatientTest pt = null;
                    if (conceptId != null && conceptId != DBNull.Value)
                    {
                        long id = Convert.ToInt64(conceptId);
                        pt = db.DB.PatientTests.FirstOrDefault(p => p.Id == id);
                    }
                    // Clearing the text deletes the saved record, if any. The cells are then reset
                    // so the next entry adds a new record.
                    if (string.IsNullOrEmpty(result))
                    {
                        if (pt != null) db.DB.PatientTests.Remove(pt);
                        db.Commit();
                        row.Cells["ConceptId"].Value = DBNull.Value;
                        row.Cells["Abnormal"].Value = false;
                    }
                    else
                    {
                        // First throws if the test master is gone; the catch below then reports
                        // the error and nothing is saved.
                        var test = db.DB.LabTestMasters.First(t => t.Id == testId);
                        if (pt == null)
                        {
                            // When no record is saved yet, a new one is bound to this visit and
                            // test.
                            pt = new M.PatientTest { PatientTestClinicId = clinicId, TestMasterId = testId };
                            db.DB.PatientTests.Add(pt);
                        }
                        pt.ResultText = result;
                        pt.IsAbnormal = IsAbnormal(test, result);
                        db.Commit();
                        // Writing the saved id back into ConceptId lets the next edit of this row
                        // update the same record instead of adding another.
                        row.Cells["ConceptId"].Value = pt.Id;
                        row.Cells["Abnormal"].Value = pt.IsAbnormal;
                    }
                }
                // Rows and groups are recoloured only after a successful save.
                ColorRows();
                ColorGroups(clinicId);
            }
            catch (Exception ex)
            {
                // On failure the cell keeps the typed text even though the database was not
                // changed.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// For tests with preset results ('*'-separated options) a double click on the result
        /// offers them in a list.
        /// </summary>
        private void HandleResultDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var gv = PatientTestEntryGrid.DataGridView;
            // Only the Result column opens the options, and only when the hidden Options cell is
            // non-empty.
            if (gv.Columns[e.ColumnIndex].Name != "Result") return;
            string options = Convert.ToString(gv.Rows[e.RowIndex].Cells["Options"].Value).Trim();
            if (options.Length == 0) return;
            // Options are split on '*', so "Positive*Negative" offers two choices; the current
            // result is passed in as well.
            var dlg = new OptionDialog(options.Split('*'), Convert.ToString(gv.Rows[e.RowIndex].Cells["Result"].Value));
            dlg.Text = "Select result";
            dlg.StartPosition = FormStartPosition.CenterParent;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                gv.Rows[e.RowIndex].Cells["Result"].Value = dlg.SelectedText;
                // Setting the cell in code does not raise CellEndEdit, so the save handler is
                // called directly.
                HandleResultEdited(gv, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Every lab result of the patient, newest visit first.
        /// </summary>
        protected override void GetViewDetails()
        {
            // long.Parse throws if the patient id is not numeric.
            long patientId = long.Parse(PatientMaster.Id);
            int type = (int)PatientTestType.LabTest;
            var table = new DataTable();
            table.Columns.Add("Id", typeof(long));
            table.Columns.Add("Date");
            table.Columns.Add("Clinic");
            table.Columns.Add("Group");
            table.Columns.Add("Test");
            table.Columns.Add("Result");
            table.Columns.Add("Unit");
            using (var db = new eMedDBContext())
            {
                // Group and practitioner are left joins, so a result is still listed with an empty
                // Group or Clinic when those are missing. Only this patient's lab-type,
                // not-deleted visits count, sorted newest first and then by test DisplayOrder.
                var rows = (from tc in db.DB.PatientTestClinics
                            join pt in db.DB.PatientTests on (long?)tc.Id equals pt.PatientTestClinicId
                            join lt in db.DB.LabTestMasters on pt.TestMasterId equals (long?)lt.Id
                            join g in db.DB.LabTestGroupMasters on lt.LabtestGroupId equals (long?)g.Id into gj
                            from g in gj.DefaultIfEmpty()
                            join p in db.DB.MedicalPractioners on tc.ClinicId equals (long?)p.Id into pj
                            from p in pj.DefaultIfEmpty()
                            where tc.PatientId == patientId && tc.TestType == type && !tc.IsDeleted
                            orderby tc.TestDate descending, lt.DisplayOrder
                            select new { pt.Id, tc.TestDate, Clinic = p.ESTABLISHMENT, Group = g.Name, Test = lt.Name, pt.ResultText, lt.Unit }).ToList();
                foreach (var r in rows)
                {
                    // Dates are written as the day, the short month name and a four-digit year.
                    table.Rows.Add(r.Id, r.TestDate.ToString("dd MMM yyyy"), r.Clinic, r.Group, r.Test, r.ResultText, r.Unit);
                }
            }
            var dlg = new GridDialog();
            dlg.IsPrevEncounter = false;
            dlg.Text = "Lab Tests";
            // Id is the dialog's key column but is hidden from view.
            dlg.KeyColName = "Id";
            dlg.HideCols = new List<string> { "Id" };
            dlg.EMedGrid.NeedsHeader = true;
            dlg.EMedGrid.HeaderText = "No of Tests :";
            dlg.EMedGrid.DataGridView.DataSource = table;
            dlg.ShowDialog();
            dlg.Dispose();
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
            this.SuspendLayout();
            // 
            // InvTestLabCnt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "InvTestLabCnt";
            this.ResumeLayout(false);
        }
    }
}
