/*
 * Stores a paper size for each report, per facility and physician. Init builds the report list
 * from ReportHostBase.ReportNames plus the report rows in the database, then loads the stored size
 * for the selected report. Saving first creates the report row if it is missing. It then adds,
 * updates or removes the PAPER_SIZE preference, looked up through FindPreference, and commits.
 * _fac and _userId are set only by Init, and the save button stays disabled until both are
 * nonzero.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Report;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Reports
{
    /// <summary>
    /// Report preferences of one physician at one facility: the prescription options, and the paper
    /// size of each report, kept as the PAPER_SIZE rows that ReportSettingApi.InitPageSetting reads.
    /// </summary>
    public partial class rptpref : UserControl
    {
        private const string PAPER_SIZE = "PAPER_SIZE";
        long _fac;
        long _userId;

        public rptpref()
        {
            InitializeComponent();
            m_saveBT.Enabled = false;
            prescriptionPrefCtr1.Init(0, 0);
            try
            {
                // If reading the printer's paper sizes throws, the exception is swallowed and the
                // paper list stays empty.
                foreach (PaperSize size in new PrinterSettings().PaperSizes) m_paperDD.Items.Add(size.PaperName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Zero ids mean nothing is chosen, and saving stays disabled.
        /// </summary>
        public void Init(long facilityId, long physicianUserId)
        {
            _fac = facilityId;
            _userId = physicianUserId;
            prescriptionPrefCtr1.Init(facilityId, physicianUserId);
            m_saveBT.Enabled = facilityId != 0 && physicianUserId != 0;
            // The current text is kept so the same report can be selected again after the list is
            // rebuilt.
            string current = m_reportDD.Text;
            m_reportDD.Items.Clear();
            using (eMedDBContext emed = new eMedDBContext())
            {
                var names = emed.DB.SyreToReports.Select(r => r.Name).ToList();
                // Names are trimmed, upper-cased and made distinct, so "Invoice " and "INVOICE"
                // give one entry; saving applies the same form.
                foreach (string name in ReportHostBase.ReportNames.Concat(names).Where(n => !string.IsNullOrWhiteSpace(n)).Select(n => n.Trim().ToUpper()).Distinct())
                    m_reportDD.Items.Add(name);
            }
            int index = m_reportDD.Items.IndexOf(current);
            // If the previous report is no longer listed, the first entry is selected; an empty
            // list gives -1.
            m_reportDD.SelectedIndex = index >= 0 ? index : (m_reportDD.Items.Count > 0 ? 0 : -1);
            // Called directly so the paper box reflects the new ids even when the selected index
            // did not change.
            HandleReportChanged(null, null);
        }

        private void HandleReportChanged(object sender, EventArgs e)
        {
            // Cleared first so a report with no stored size shows blank, not the previous report's
            // size.
            m_paperDD.Text = "";
            string report = m_reportDD.Text;
            if (_fac == 0 || _userId == 0 || report.Length == 0) return;
            using (eMedDBContext emed = new eMedDBContext())
            {
                var pref = FindPreference(emed, report);
                if (pref != null) m_paperDD.Text = pref.Value;
            }
        }

        /// <summary>
        /// Saves the paper size; an empty size removes the setting, so the default paper is used.
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            string report = m_reportDD.Text.Trim().ToUpper();
            if (report.Length == 0)
            {
                MessageBox.Show("Please select a report");
                return;
            }
            try
            {
                using (eMedDBContext emed = new eMedDBContext())
                {
                    var DB = emed.DB;
                    SyreToReport rpt = DB.SyreToReports.Where(x => x.Name == report).FirstOrDefault();
                    if (rpt == null)
                    {
                        // The Id is the row count plus one, so with 5 rows the new report gets Id
                        // 6.
                        rpt = new SyreToReport { Name = report, IsActive = true, Sequence = 1, Id = DB.SyreToReports.Count() + 1 };
                        DB.SyreToReports.Add(rpt);
                        // Saved at once because FindPreference queries the table and would not see
                        // an unsaved row.
                        DB.SaveChanges();
                    }
                    var pref = FindPreference(emed, report);
                    string paper = m_paperDD.Text.Trim();
                    if (paper.Length == 0)
                    {
                        if (pref != null) DB.SyreToReportPreferences.Remove(pref);
                    }
                    else
                    {
                        if (pref == null)
                        {
                            pref = new SyreToReportPreference { Name = PAPER_SIZE, FacilityId = _fac, PhysicianUserId = _userId, ReportId = rpt.Id };
                            DB.SyreToReportPreferences.Add(pref);
                        }
                        // Applies to both a new and an existing preference row.
                        pref.Value = paper;
                    }
                    emed.Commit();
                }
                MessageBox.Show("Saved");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the report's Id by exact name, then finds the PAPER_SIZE row for the current
        /// facility and physician. Returns null when either is missing. It uses the caller's
        /// context so the caller can edit or remove the result and commit it there.
        /// </summary>
        private SyreToReportPreference FindPreference(eMedDBContext emed, string report)
        {
            var rpt = emed.DB.SyreToReports.Where(x => x.Name == report).FirstOrDefault();
            if (rpt == null) return null;
            int reportId = rpt.Id;
            return emed.DB.SyreToReportPreferences.Where(x => x.Name == PAPER_SIZE && x.FacilityId == _fac
                && x.PhysicianUserId == _userId && x.ReportId == reportId).FirstOrDefault();
        }
    }
}
