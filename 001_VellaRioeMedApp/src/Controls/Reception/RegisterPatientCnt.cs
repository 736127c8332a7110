/*
 * This reception screen registers a new patient or updates an existing one. A search header sits
 * on top, a heading shows the current mode and patient, and a panel hosts the patient-details
 * control. A search that finds one match loads that patient straight into the details control.
 * Several matches open a picker dialog, and zero matches change nothing. A new-patient request
 * swaps in a fresh details control in create mode. Init initialises both child controls.
 */
using VellaRio.eMedAppData.Classes;

using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Controls.Reception
{
    /// <summary>
    /// RegisterPatientCnt
    /// </summary>
    public partial class RegisterPatientCnt :  UserControl, VellaRio.eMedAppData.Interfaces.IeMedControl

    {
        /// <summary>
        ///  Register a new patient
        /// </summary>
        public RegisterPatientCnt()
        {
            
            InitializeComponent();
            // Both handlers are attached once here, so search results and new-patient requests
            // arrive only through these events.
            searchHeaderCnt1.OnPatientSearchResult += HandlePatientSearchResult;
            searchHeaderCnt1.OnNewPatientNeededHandler += HandleNewPatientClick;
        }

        private void HandleNewPatientClick()
        {
             // The field now points at a new control, and the old one is removed from the panel
             // below.
             patMasterControl1 = new Consult.PatMasterControl();
            patMasterControl1.Dock = DockStyle.Fill;
            patMasterControl1.MakeBrowseVisible(true);
            // Disposing a child also removes it from its parent's Controls, so the loop always
            // disposes index 0 until Count reaches zero; Clear then finds nothing left.
            m_patmasterPanel.SuspendLayout();
            while (m_patmasterPanel.Controls.Count > 0) m_patmasterPanel.Controls[0].Dispose();
            m_patmasterPanel.Controls.Clear();
            m_patmasterPanel.Controls.Add(patMasterControl1);
            m_patmasterPanel.ResumeLayout();
            // Init runs after the control is in the panel and before PatientId is cleared.
            patMasterControl1.Init();
          
            // A null PatientId, as in the designer's initial state, goes with the "Create New
            // Patient" heading.
            patMasterControl1.PatientId = null;
            m_patientHeader.Text = "Create New Patient";
        }

        private void HandlePatientSearchResult(DataTable pats, PatientSearchCriteria criteria)
        {
            // An empty result falls through both branches and leaves the current patient and
            // heading as they are.
            if (pats.Rows.Count == 1)
            {
                // PatientId is set first and then read back as the key for loading the full
                // patient record.
                patMasterControl1.PatientId  = pats.Rows[0]["Id"].ToString();
                PatientSearchHelper pHelper = new PatientSearchHelper();
                PatientMaster pat = pHelper.GetPatientMaster(patMasterControl1.PatientId);

                m_patientHeader.Text = "Update Patient Details : " + pat.p_firstName + " " + pat.p_middlename + "  " + pat.p_lastname + " (" + pat.p_sex + ")";
                m_patientHeader.Text += "       Patient Code : " + pat.p_Code;
                // Only an exact "F" picks the female image; any other sex value, null included,
                // gets the male image.
                if (pat.p_sex == "F")
                {
                    m_patientHeader.Values.Image = Properties.Resources.PatientFemale;
                }
                else
                {
                    m_patientHeader.Values.Image = Properties.Resources.PatientMale;
                }
            }
            else if (pats.Rows.Count > 1)
            {
                // If the picker is cancelled, the current patient stays unchanged; the dialog is
                // disposed either way.
                Forms.Others.PatientSearchFrm selectUHID = new Forms.Others.PatientSearchFrm();
                selectUHID.SetSearchResult(pats,criteria);
                if (selectUHID.ShowDialog() == DialogResult.OK)
                {
                    PatientMaster selPat = selectUHID.GetSelectedPatient();
                    patMasterControl1.PatientId = selPat.Id;
                    m_patientHeader.Text = "Update Patient Details : " + selPat.p_firstName + " " + selPat.p_middlename + " " + selPat.p_lastname + " (" + selPat.p_sex + ")";
                    m_patientHeader.Text += "       Patient Code : " + selPat.p_Code;
                    
                    // The chosen patient is passed back to the search header, a call the
                    // single-match branch does not make.
                    searchHeaderCnt1.SetPatientMaster(selPat);
                    if (selPat.p_sex == "F")
                    {
                        m_patientHeader.Values.Image = Properties.Resources.PatientFemale;
                    }
                    else
                    {
                        m_patientHeader.Values.Image = Properties.Resources.PatientMale;
                    }
                }
                selectUHID.Dispose();
            }

         }

        /// <summary>
        ///  initialise dialog
        /// </summary>
        public void Init()
        {
            // Re-enables the browse option on the existing details control without replacing it.
            searchHeaderCnt1.Init();
            patMasterControl1.Init();
            patMasterControl1.MakeBrowseVisible(true); 

        }
    }
}
