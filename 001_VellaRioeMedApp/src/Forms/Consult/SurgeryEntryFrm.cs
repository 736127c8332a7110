/*
 * Keeps one surgery entry of a consult as a VisitConcept row keyed by consult id, the Surgery
 * concept type and the surgery id. The consult id comes through the constructor, and SurgeryId
 * must be set before the form loads, since FindConcept uses both in every handler. HandleOnLoad
 * shows the surgery and its group read-only, fills the surgeon list and prefills the fields from
 * an existing concept. HandleSaveClick creates or updates that concept, and HandleDeleteClick
 * removes it after confirmation. Each handler opens its own eMedDBContext and sets DialogResult OK
 * on success.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Consult
{
    /// <summary>
    /// Records one surgery of the patient's history for a visit: surgeon, date/period and
    /// remarks, kept as the visit's Surgery concept for that surgery.
    /// </summary>
    public partial class SurgeryEntryFrm : Form
    {
        private readonly long _consultId;
        /// <summary>
        /// Stays 0 if SurgeryId is never set; Load then shows no surgery, and the lookups use
        /// Other_id 0.
        /// </summary>
        private long _surgeryId;

        public SurgeryEntryFrm(string consultId)
        {
            InitializeComponent();
            // long.Parse throws on non-numeric text, so construction fails before the form can
            // show.
            _consultId = long.Parse(consultId);
        }

        public string SurgeryId
        {
            set { _surgeryId = long.Parse(value); }
        }

        /// <summary>
        /// The enum member name as text, stored in Other_type.
        /// </summary>
        private static string SurgeryType
        {
            get { return VisitConceptType.Surgery.ToString(); }
        }

        private VisitConcept FindConcept(eMedDBContext db)
        {
            // Copied to a local so the query compares Other_type with a plain string value.
            string type = SurgeryType;
            // FirstOrDefault takes one row, so if the key matches more than one, only the first is
            // edited or deleted.
            return db.DB.VisitConcepts.FirstOrDefault(v => v.Consult_id == _consultId && v.Other_type == type && v.Other_id == _surgeryId);
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            try
            {
                using (var db = new eMedDBContext())
                {
                    var surgery = db.DB.Surgeries.FirstOrDefault(s => s.Id == _surgeryId);
                    if (surgery != null)
                    {
                        m_surgeryTB.Text = surgery.Name;
                        // Left null when no group row matches SurgerySubSubGroupId.
                        m_groupTB.Text = db.DB.SurgerySubSubGroups.Where(g => g.Id == surgery.SurgerySubSubGroupId).Select(g => g.Name).FirstOrDefault();
                    }
                    m_surgeonDD.Items.Clear();
                    // The placeholder has Id "" and sits at index 0; Save treats it as "no
                    // surgeon".
                    m_surgeonDD.Items.Add(new Option { Id = "", Name = "--select--" });
                    foreach (var p in db.DB.MedicalPractioners.OrderBy(p => p.FirstName).ThenBy(p => p.Lastname).ToList())
                    {
                        m_surgeonDD.Items.Add(new Option(p.Id) { Name = (p.FirstName + " " + p.Lastname).Trim() });
                    }
                    m_surgeonDD.SelectedIndex = 0;

                    var concept = FindConcept(db);
                    // Delete is offered only when a saved concept exists for this consult and
                    // surgery.
                    m_deleteBT.Visible = concept != null;
                    if (concept != null)
                    {
                        m_periodTB.Text = concept.Other_Period;
                        m_remarksTB.Text = concept.Other_remark;
                        foreach (Option o in m_surgeonDD.Items)
                        {
                            // Other_Field1 holds the surgeon Option Id; null becomes "" here and
                            // matches the placeholder, which is already selected.
                            if (o.Id == (concept.Other_Field1 ?? "").Trim())
                                m_surgeonDD.SelectedItem = o;
                        }
                    }
                }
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
                var surgeon = m_surgeonDD.SelectedItem as Option;
                string surgeonId = surgeon != null ? surgeon.Id : "";
                // Example: with the placeholder chosen, period "  " and remarks "", all three
                // count as empty, so the message is shown and nothing is saved; filling any one
                // lets the save continue.
                if (surgeonId == "" && string.IsNullOrWhiteSpace(m_periodTB.Text) && string.IsNullOrWhiteSpace(m_remarksTB.Text))
                    throw new Exception("No surgeon/period/remarks provided");

                using (var db = new eMedDBContext())
                {
                    var concept = FindConcept(db);
                    if (concept == null)
                    {
                        string type = SurgeryType;
                        concept = new VisitConcept
                        {
                            Consult_id = _consultId,
                            Other_type = type,
                            Other_id = _surgeryId,
                            Other_no = db.DB.VisitConcepts.Count(v => v.Consult_id == _consultId && v.Other_type == type)
                        };
                        db.DB.VisitConcepts.Add(concept);
                    }
                    // Stored even when "", so choosing the placeholder while editing clears the
                    // surgeon.
                    concept.Other_Field1 = surgeonId;
                    concept.Other_Period = m_periodTB.Text.Trim();
                    concept.Other_remark = m_remarksTB.Text.Trim();
                    db.Commit();
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before any database work.
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this surgery?", "Confirm delete", MessageBoxButtons.YesNo))
                return;
            try
            {
                using (var db = new eMedDBContext())
                {
                    var concept = FindConcept(db);
                    if (concept != null)
                        db.DB.VisitConcepts.Remove(concept);
                    // Commit runs even when no concept was found, and the dialog still closes with
                    // OK.
                    db.Commit();
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
