/*
 * Lets the user add or edit one PatientTestClinic row in a dialog. The setters only store values:
 * PatientTestClinicId must be set before the form loads, because HandleOnLoad reads it, while
 * PatientID and TestType are read only when Save creates a new row. HandleOnLoad fills the clinic
 * list from MedicalPractioners and, for an existing row, fills the fields. HandleSaveClick loads
 * or creates the row, copies the controls into it and commits. Each handler opens its own
 * eMedDBContext.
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
    /// Adds or edits a patient's test visit (PatientTestClinic): the clinic or lab, the date and
    /// remarks. A new visit needs PatientID and TestType; an existing one is named by
    /// PatientTestClinicId.
    /// </summary>
    public partial class AddPatientClinicTest : Form
    {
        /// <summary>
        /// Read only when Save creates a row; 0 or less makes Save stop with "No patient selected".
        /// </summary>
        private long _patientId;
        /// <summary>
        /// Used when TestType is never set, and stored as its int value in a new row.
        /// </summary>
        private PatientTestType _testType = PatientTestType.LabTest;
        /// <summary>
        /// 0 or less means add mode; a positive value is looked up again in both Load and Save.
        /// </summary>
        private long _clinicTestId;

        public AddPatientClinicTest()
        {
            InitializeComponent();
            // Date for a new visit; HandleOnLoad overwrites it when an existing visit is found.
            m_testDate.Value = DateTime.Today;
        }

        public string PatientID
        {
            // long.Parse throws on empty or non-numeric text, so the failure surfaces at
            // assignment.
            set { _patientId = long.Parse(value); }
        }

        public PatientTestType TestType
        {
            set { _testType = value; }
        }

        public int PatientTestClinicId
        {
            set { _clinicTestId = value; }
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            try
            {
                using (var db = new eMedDBContext())
                {
                    m_clinicDD.Items.Clear();
                    foreach (var p in db.DB.MedicalPractioners.OrderBy(p => p.ESTABLISHMENT).ThenBy(p => p.FirstName).ToList())
                    {
                        string doctor = (p.FirstName + " " + p.Lastname).Trim();
                        // With ESTABLISHMENT "Lab X " and names "Jo" and "", the label is "Lab X
                        // (Jo)"; a blank ESTABLISHMENT leaves just "Jo".
                        string name = string.IsNullOrWhiteSpace(p.ESTABLISHMENT) ? doctor : p.ESTABLISHMENT.Trim() + " (" + doctor + ")";
                        m_clinicDD.Items.Add(new Option(p.Id) { Name = name });
                    }
                    // In add mode no clinic is preselected, so Save will ask for one.
                    if (_clinicTestId <= 0)
                        return;
                    var visit = db.DB.PatientTestClinics.FirstOrDefault(t => t.Id == _clinicTestId);
                    // A missing row leaves the form in add mode; Save then also finds nothing and
                    // creates a new visit.
                    if (visit == null)
                        return;
                    Text = "Edit Test Visit";
                    m_testDate.Value = visit.TestDate;
                    m_remarksTB.Text = visit.Remarks;
                    // The Option Id is compared as text with ClinicId; a null ClinicId leaves
                    // nothing selected.
                    foreach (Option o in m_clinicDD.Items)
                    {
                        if (visit.ClinicId.HasValue && o.Id == visit.ClinicId.Value.ToString())
                            m_clinicDD.SelectedItem = o;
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
                var clinic = m_clinicDD.SelectedItem as Option;
                if (clinic == null)
                    throw new Exception("Please select the clinic/lab");
                using (var db = new eMedDBContext())
                {
                    PatientTestClinic visit = _clinicTestId > 0 ? db.DB.PatientTestClinics.FirstOrDefault(t => t.Id == _clinicTestId) : null;
                    if (visit == null)
                    {
                        if (_patientId <= 0)
                            throw new Exception("No patient selected");
                        visit = new PatientTestClinic
                        {
                            PatientId = _patientId,
                            TestType = (int)_testType,
                            CreateDate = DateTime.Now,
                            IsDeleted = false
                        };
                        db.DB.PatientTestClinics.Add(visit);
                    }
                    // Set on new and existing rows alike; the chosen Option Id must parse as a
                    // long.
                    visit.ClinicId = long.Parse(clinic.Id);
                    // .Date drops the time part, so only the day is stored.
                    visit.TestDate = m_testDate.Value.Date;
                    visit.Remarks = m_remarksTB.Text.Trim();
                    db.Commit();
                }
                // Reached only after Commit returns; any exception goes to the catch instead,
                // which shows its message and leaves the dialog open.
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
