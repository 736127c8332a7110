/*
 * Shows a patient's lab test visits in a grid, newest first, and on Show turns the selected visit
 * and its result lines into an RDLC report with a header dataset and a results dataset. The
 * patient reaches the control in two ways: Init uses the patient id kept statically by
 * SearchControlHeaderDisplay, and a completed search raises OnSearchComplete. Both paths refill
 * the grid through LoadTests. Each grid row keeps a hidden Id, which HandleShowClick reads back
 * together with the displayed Date, Lab and Remarks strings. Any failure while building the report
 * is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// Laboratory report: the chosen patient's lab test dates, and the results of one of them.
    /// </summary>
    public partial class LabReportCtr : UserControl
    {
        /// <summary>
        /// The grid is single-select, so HandleShowClick can take SelectedRows[0] as the one chosen
        /// visit. The search event is subscribed once, here.
        /// </summary>
        public LabReportCtr()
        {
            InitializeComponent();
            m_testGrid.HeaderText = "Lab tests : ";
            m_testGrid.DataGridView.MultiSelect = false;
            m_testGrid.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            searchControlHeaderDisplay1.OnSearchComplete += HandleSearchComplete;
        }

        /// <summary>
        /// Loads the patient last chosen on any screen.
        /// </summary>
        public void Init()
        {
            // A PatientId of 0 means no patient has been chosen, so the grid is left as it is.
            if (SearchControlHeaderDisplay.PatientId != 0)
            {
                searchControlHeaderDisplay1.LoadPatient();
                LoadTests(SearchControlHeaderDisplay.PatientId);
            }
        }

        private void HandleSearchComplete(eMedAppData.Classes.PatientMaster pm)
        {
            long id;
            // PatientMaster.Id is a string. A null patient or a non-numeric id reloads the grid
            // for id 0 instead of keeping the previous patient's rows.
            LoadTests(pm != null && long.TryParse(pm.Id, out id) ? id : 0);
        }

        /// <summary>
        /// Builds a new table on every call, so rows from an earlier patient never remain.
        /// </summary>
        private void LoadTests(long patientId)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Id", typeof(long));
            dt.Columns.Add("Date");
            dt.Columns.Add("Lab");
            dt.Columns.Add("Remarks");
            using (eMedDBContext db = new eMedDBContext())
            {
                // Only rows with TestType 0 that are not deleted are taken, ordered by TestDate
                // descending.
                var tests = db.DB.PatientTestClinics.Where(t => t.PatientId == patientId && t.TestType == 0 && !t.IsDeleted)
                    .OrderByDescending(t => t.TestDate).ToList();
                var labIds = tests.Where(t => t.ClinicId != null).Select(t => t.ClinicId.Value).Distinct().ToList();
                // The lab names for all distinct clinic ids come from one query and go into a
                // dictionary, rather than one query per test row.
                var labs = db.DB.MedicalPractioners.Where(p => labIds.Contains(p.Id)).ToList().ToDictionary(p => p.Id, p => p.ESTABLISHMENT);
                foreach (var t in tests)
                {
                    string lab = null;
                    // A visit without a clinic, or with a clinic id that isn't found, leaves lab
                    // null, and the row shows an empty Lab.
                    if (t.ClinicId != null) labs.TryGetValue(t.ClinicId.Value, out lab);
                    // The dd/MM/yyyy string stored here becomes the report's TestDate and, without
                    // its slashes, part of the export file name.
                    dt.Rows.Add(t.Id, t.TestDate.ToString("dd/MM/yyyy"), (lab ?? "").Trim(), t.Remarks);
                }
            }
            m_testGrid.DataGridView.DataSource = dt;
            // Id is hidden only after binding, because the grid creates its columns from the
            // DataSource.
            m_testGrid.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleShowClick(object sender, EventArgs e)
        {
            try
            {
                var patient = searchControlHeaderDisplay1.PatientMaster;
                if (patient == null)
                {
                    MessageBox.Show("Please select a patient");
                    return;
                }
                if (m_testGrid.DataGridView.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Please select a lab test date");
                    return;
                }
                DataGridViewRow row = m_testGrid.DataGridView.SelectedRows[0];
                // The hidden Id is read back as text and parsed to find this visit's result lines.
                long clinicTestId = long.Parse(row.Cells["Id"].Value.ToString());
                // PatientName joins the non-blank name parts, trimmed, with single spaces. For
                // example, "A ", null and "B" give "A B".
                var header = new LabReportHeader
                {
                    PatientName = string.Join(" ", new[] { patient.p_firstName, patient.p_middlename, patient.p_lastname }.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim())),
                    PatientCode = patient.p_Code,
                    TestDate = row.Cells["Date"].Value.ToString(),
                    Lab = row.Cells["Lab"].Value.ToString(),
                    Remarks = row.Cells["Remarks"].Value.ToString()
                };
                var results = new List<LabResultView>();
                using (eMedDBContext db = new eMedDBContext())
                {
                    // Result lines are taken in SerialNo order, so the report keeps the entry
                    // order.
                    var tests = db.DB.PatientTests.Where(t => t.PatientTestClinicId == clinicTestId).OrderBy(t => t.SerialNo).ToList();
                    var masterIds = tests.Where(t => t.TestMasterId != null).Select(t => t.TestMasterId.Value).Distinct().ToList();
                    var masters = db.DB.LabTestMasters.Where(m => masterIds.Contains(m.Id)).ToList().ToDictionary(m => m.Id);
                    foreach (var t in tests)
                    {
                        VellaRio.eMedDB.Model.LabTestMaster m = null;
                        // With no matching test master, Test, Unit and NormalRange stay empty, but
                        // the result and remarks are still listed.
                        if (t.TestMasterId != null) masters.TryGetValue(t.TestMasterId.Value, out m);
                        // A non-blank ResultText is used ahead of ResultNum. A range of 0 to 0 is
                        // treated as no range, while 4 and 11 give "4 - 11". Abnormal lines are
                        // marked "*".
                        results.Add(new LabResultView
                        {
                            Test = m == null ? "" : (m.Name ?? "").Trim(),
                            Result = string.IsNullOrWhiteSpace(t.ResultText) ? t.ResultNum.ToString() : t.ResultText.Trim(),
                            Unit = m == null ? "" : (m.Unit ?? "").Trim(),
                            NormalRange = m == null || (m.RangeFrom == 0 && m.RangeTo == 0) ? "" : m.RangeFrom + " - " + m.RangeTo,
                            Abnormal = t.IsAbnormal ? "*" : "",
                            Remarks = t.Remarks
                        });
                    }
                }
                // The header is passed as a one-element array so LabHeaderDS has a single row. The
                // export name is the trimmed patient code, then "_labreport_", then the date as
                // ddMMyyyy.
                ReportHostBase.ShowReport(reportViewer1, "VellaRio.eMedApp.Controls.Report.LabReport.rdlc", "LAB_REPORT",
                    (patient.p_Code ?? "").Trim() + "_labreport_" + header.TestDate.Replace("/", ""),
                    new ReportDataSource("LabHeaderDS", new[] { header }),
                    new ReportDataSource("LabResultDS", results));
            }
            catch (Exception ex)
            {
                // Every error ends here as a message box; nothing is rethrown to the host.
                MessageBox.Show(ex.Message);
            }
        }
    }

    /// <summary>
    /// The single row given to LabHeaderDS. Every field is already formatted text.
    /// </summary>
    public class LabReportHeader
    {
        public string PatientName { get; set; }
        public string PatientCode { get; set; }
        public string TestDate { get; set; }
        public string Lab { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// One row per result line for LabResultDS, with every value already formatted as text.
    /// </summary>
    public class LabResultView
    {
        public string Test { get; set; }
        public string Result { get; set; }
        public string Unit { get; set; }
        public string NormalRange { get; set; }
        public string Abnormal { get; set; }
        public string Remarks { get; set; }
    }
}
