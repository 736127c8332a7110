/*
 * Connects a patient search header to a bar that shows the chosen patient's name, gender, code,
 * birth date and a gender picture. Results come from the inner search control. One row is loaded
 * by its id, several rows open a picker dialog, and a chosen patient is pushed back into the
 * search fields, shown in the bar and then raised through OnSearchComplete. Setting PatientMaster
 * or calling LoadPatient shows a patient without raising the event. The static PatientId is shared
 * by every instance, so the last valid patient chosen on one screen can be reloaded on another.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Controls.Common
{
    /// <summary>
    /// The patient search fields above a bar showing the chosen patient. A search with one match
    /// picks it, several matches open the picker; the choice raises OnSearchComplete.
    /// </summary>
    public partial class SearchControlHeaderDisplay : UserControl
    {
        /// <summary>
        /// Read by WritePatient; it may hold a patient with an empty Id, which the bar shows as no
        /// patient.
        /// </summary>
        private PatientMaster _patientMaster;

        public delegate void AfterSearch(PatientMaster pm);

        public event AfterSearch OnSearchComplete;

        /// <summary>
        /// The patient last chosen on any screen, shared so other screens open with it; 0 = none.
        /// </summary>
        public static long PatientId { get; set; }

        public SearchControlHeaderDisplay()
        {
            InitializeComponent();
            searchHeaderCnt1.NeedsNewPatientButton = false;
            searchHeaderCnt1.OnPatientSearchResult += HandlePatientSearchResult;
            // When the search fields collapse or expand, the control takes their height plus the
            // bar's, so the bar stays directly under them.
            searchHeaderCnt1.OnCollapseChange += c => this.Height = searchHeaderCnt1.Height + m_patientHeader.Height;
        }

        /// <summary>
        /// Shows the patient (null clears the bar) without raising OnSearchComplete.
        /// </summary>
        public PatientMaster PatientMaster
        {
            get { return _patientMaster; }
            set
            {
                _patientMaster = value;
                long id;
                // Only an Id that parses to a positive long changes PatientId. For example, "42"
                // sets it to 42, while null, "abc" or "0" keep the previous shared value.
                if (value != null && long.TryParse(value.Id, out id) && id > 0)
                {
                    PatientId = id;
                }
                WritePatient();
            }
        }

        /// <summary>
        /// Shows the patient of the shared PatientId without raising OnSearchComplete.
        /// </summary>
        public void LoadPatient()
        {
            // Zero or a negative value means no patient, and the bar keeps whatever it already
            // shows.
            if (PatientId <= 0) return;
            var master = new PatientSearchHelper().GetPatientMaster(PatientId.ToString());
            if (master != null && !string.IsNullOrWhiteSpace(master.Id))
            {
                // The search fields are updated before the property so that both show the same
                // patient.
                searchHeaderCnt1.SetPatientMaster(master);
                PatientMaster = master;
            }
        }

        private void HandlePatientSearchResult(DataTable pats, PatientSearchCriteria criteria)
        {
            PatientMaster master = null;
            // Zero rows leave master null, so the check below returns without changing anything.
            if (pats.Rows.Count == 1)
            {
                master = new PatientSearchHelper().GetPatientMaster(pats.Rows[0]["Id"].ToString());
            }
            else if (pats.Rows.Count > 1)
            {
                using (var frm = new VellaRio.eMedApp.Forms.Others.PatientSearchFrm())
                {
                    frm.SetSearchResult(pats, criteria);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        master = frm.GetSelectedPatient();
                    }
                }
            }
            // A cancelled picker or a lookup without an Id stops here: the bar, PatientId and the
            // event are all left alone.
            if (master == null || string.IsNullOrWhiteSpace(master.Id)) return;

            searchHeaderCnt1.SetPatientMaster(master);
            PatientMaster = master;
            // The event is raised only after the bar and PatientId are updated, so handlers that
            // read PatientId see the new patient.
            if (OnSearchComplete != null)
            {
                OnSearchComplete(master);
            }
        }

        private void WritePatient()
        {
            var master = _patientMaster;
            if (master == null || string.IsNullOrWhiteSpace(master.Id))
            {
                m_patientHeader.Values.Heading = "No patient selected";
                m_patientHeader.Values.Description = "";
                m_patientHeader.Values.Image = null;
                return;
            }
            var space = "          ";
            // Name parts are joined by single spaces, so an empty middle name leaves two spaces;
            // the ten-space string separates the fields on one heading line.
            m_patientHeader.Values.Heading = master.p_firstName + " " + master.p_middlename + " " + master.p_lastname
                + space + "Gender : " + master.p_sex + space + "Id. No. : " + master.p_Code;
            // A birth date not after DateTime.MinValue, the default value, gives an empty
            // description.
            m_patientHeader.Values.Description = master.p_dob > DateTime.MinValue ? "Born " + master.p_dob.ToString("dd/MM/yyyy") : "";
            // Only exactly "F" picks the female picture; any other value, including "f" or null,
            // shows the male one.
            m_patientHeader.Values.Image = master.p_sex == "F" ? Properties.Resources.PatientFemale : Properties.Resources.PatientMale;
        }
    }
}
