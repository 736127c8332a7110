/*
 * Gathers the tests ordered at the visit selected in the encounter grid and splits them into lab,
 * imaging and other grids for the requisition. Visit concepts of the three requisition types are
 * read once and ordered by Other_no, then by Id. The lab and imaging lookup tables are loaded in
 * bulk, so each concept is matched in memory rather than by a query per row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Report.ReportSource;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Report
{
    public partial class RequisitionRpt
    {
        /// <summary>
        /// Fills the lab, imaging and other grids with the tests requested at the selected visit,
        /// all ticked; no selected visit empties them.
        /// </summary>
        private void HandleGetRequisitions(object sender, EventArgs e)
        {
            try
            {
                // With no selected row or an unparsable VisitID, visitId stays 0. The query is
                // then skipped and three empty lists are bound, which clears any earlier results.
                long visitId = 0;
                var rows = patEncView1.eMedGrid.DataGridView.SelectedRows;
                if (rows.Count > 0) long.TryParse(Convert.ToString(rows[0].Cells["VisitID"].Value), out visitId);

                var lab = new List<TestDisplay>();
                var img = new List<TestDisplay>();
                var other = new List<TestDisplay>();
                if (visitId > 0)
                {
                    using (var context = new eMedDBContext())
                    {
                        var db = context.DB;
                        var types = new[] { "Requisition_LabTest", "Requisition_ImageTest", "Requisition_OtherTest" };
                        var concepts = db.VisitConcepts.Where(x => x.Consult_id == visitId && types.Contains(x.Other_type))
                            .OrderBy(x => x.Other_no).ThenBy(x => x.Id).ToList();
                        // Lab ids are cast to int to match commonname_id. Imaging and other tests
                        // are both looked up in Imagings, so their ids share one list.
                        var labIds = concepts.Where(x => x.Other_type == "Requisition_LabTest").Select(x => (int)x.Other_id).Distinct().ToList();
                        var imgIds = concepts.Where(x => x.Other_type != "Requisition_LabTest").Select(x => x.Other_id).Distinct().ToList();
                        var labTests = db.CommonNames.Where(x => labIds.Contains(x.commonname_id)).ToList();
                        var labGroups = db.LabTestGroupMasters.ToList();
                        var images = db.Imagings.Where(x => imgIds.Contains(x.Id)).ToList();
                        var imgGroups = db.ImagingGroups.ToList();
                        foreach (var c in concepts)
                        {
                            // Every row starts ticked. OriginalName starts empty and falls back to
                            // empty when the found test has no name, so it is never null.
                            var t = new TestDisplay { ConceptId = c.Id, Id = c.Other_id, Order = true, Remarks = c.Other_remark, OriginalName = "" };
                            if (c.Other_type == "Requisition_LabTest")
                            {
                                var test = labTests.FirstOrDefault(x => x.commonname_id == c.Other_id);
                                // A concept whose test is not found in the loaded table is dropped
                                // from the grids.
                                if (test == null) continue;
                                t.OriginalName = test.labtest_commonname ?? "";
                                t.Charge = test.labtest_rate;
                                // labgroupid is a string, so the group Id is compared as text
                                // after trimming. For example, labgroupid " 7" matches group 7,
                                // and a null or unmatched value leaves Group empty.
                                var group = labGroups.FirstOrDefault(g => g.Id.ToString() == (test.labgroupid ?? "").Trim());
                                t.Group = group == null ? "" : group.Name;
                                lab.Add(t);
                            }
                            else
                            {
                                var test = images.FirstOrDefault(x => x.Id == c.Other_id);
                                if (test == null) continue;
                                t.OriginalName = test.Name ?? "";
                                t.Charge = test.Rate;
                                var group = imgGroups.FirstOrDefault(g => g.Id == test.ImagingGroupId);
                                t.Group = group == null ? "" : group.Name;
                                (c.Other_type == "Requisition_ImageTest" ? img : other).Add(t);
                            }
                        }
                    }
                }
                BindTests(m_labgrid, lab);
                BindTests(m_imgGrid, img);
                BindTests(m_otherGrid, other);
                // All three section flags and spec buttons are set to selected, in line with the
                // rows, which are all ticked.
                labselected = radioselected = otherselected = true;
                m_labSpecBT.Checked = m_radioBTspecs.Checked = m_otherBTSpecs.Checked = ButtonCheckState.Checked;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the tick, name and study; Name and Study have no setter, so only the tick can be
        /// edited. Id and DataBoundItem stay available to the generator.
        /// </summary>
        private static void BindTests(eMedGrid grid, List<TestDisplay> tests)
        {
            grid.DataGridView.DataSource = tests;
            // Editing is switched on so the Order tick can be toggled, while Name and Study stay
            // fixed because they have no setter.
            grid.DataGridView.ReadOnly = false;
            grid.SetVisibleCols(new List<string> { "Order", "Name", "Study" });
        }
    }
}
