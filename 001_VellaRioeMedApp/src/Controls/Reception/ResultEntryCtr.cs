/*
 * Test results for one patient are shown across three tabs: lab, imaging and other. A search
 * result selects the patient, either directly for a single match or through a picker dialog for
 * several, and stores it in _patientMaster. The control on the active tab then receives that
 * patient and is re-initialised. Switching tabs repeats this for the newly shown tab, so a hidden
 * tab only picks up a new patient when it is selected.
 */
using VellaRio.eMedAppData.Classes;

using System;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Controls.Reception
{
    public partial class ResultEntryCtr : UserControl
    {
        /// <summary>
        /// Stays null until a search selects a patient, so switching tabs before that hands null to
        /// the child controls.
        /// </summary>
        private PatientMaster _patientMaster = null;
         
        /// <summary>
        ///  Show the test results of a patient
        /// </summary>
        public ResultEntryCtr()
        {

            InitializeComponent();
            // Turned off here because this screen only views existing patients.
            searchHeaderCnt1.NeedsNewPatientButton = false;
            searchHeaderCnt1.OnPatientSearchResult += HandlePatientSearchResult;
        }

        
        /// <summary>
        ///  initialise dialog
        /// </summary>
        public void Init()
        {
            

        }

        private void HandlePatientSearchResult(DataTable pats, PatientSearchCriteria criteria)
        {
            // Zero rows skip both branches but still reach the tab refresh at the end.
            if (pats.Rows.Count == 1)
            {
                string id = pats.Rows[0]["Id"].ToString();
                PatientSearchHelper pHelper = new PatientSearchHelper();
                PatientMaster pat = pHelper.GetPatientMaster(id);
              
                // This path writes "Patient Details" while the picker path writes "Update Patient
                // Details".
                m_patientHeader.Text = "Patient Details : " + pat.p_firstName + " " + pat.p_lastname + " (" + pat.p_sex + ")";
                _patientMaster = pat;
            }
            else if (pats.Rows.Count > 1)
            {
                Forms.Others.PatientSearchFrm selectUHID = new Forms.Others.PatientSearchFrm();
                selectUHID.SetSearchResult(pats,criteria);
                if (selectUHID.ShowDialog() == DialogResult.OK)
                {
                    PatientMaster selPat = selectUHID.GetSelectedPatient();
                    string id = selPat.Id;
                   
                    m_patientHeader.Text = "Update Patient Details : " + selPat.p_firstName + " " + selPat.p_lastname + " (" + selPat.p_sex + ")";
                   _patientMaster = selPat;
                }
                selectUHID.Dispose();
            }
            // Called directly with null arguments, which the handler never reads. It also runs
            // after a cancelled picker or an empty result, reloading the active tab with the
            // previous patient, possibly null.
            HandleSelectedIndexChanged(null, null);
        }

        private void HandleSelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is lab, 1 imaging and 2 other tests; any other index updates nothing.
            if (tabControl1.SelectedIndex == 0)
            {
                invTestLabCnt1.PatientMaster = _patientMaster;
                invTestLabCnt1.Init();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                invImagingGroupCnr1.PatientMaster = _patientMaster;
                invImagingGroupCnr1.Init();
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                invOtherTestCnt1.PatientMaster = _patientMaster;
                invOtherTestCnt1.Init();
            }
        }
    }
}
