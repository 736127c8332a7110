/*
 * Stores and reads per-report preferences, such as paper size, for the current facility and
 * physician user, and applies a saved paper size to a ReportViewer. Each call opens its own
 * eMedDBContext and takes the facility and user from eMedContext.GetContext(). Saving runs
 * EnsureReport first, which adds the report row if it is missing, then inserts or updates the
 * preference. Reading returns null when either the report or the preference is absent.
 */
using Microsoft.Reporting.WinForms;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Drawing.Printing;
using System.Linq;

namespace VellaRio.syreToReport.ReportSetting
{
    public class ReportSettingApi
    {
        public static void InitPageSetting(string reportName, ReportViewer reportViewer1)
        {
            // A null result, from a missing report or no saved PAPER_SIZE, leaves the viewer's
            // page settings as they are.
            string savedSize = GetReportSetting("PAPER_SIZE", reportName);
            if(savedSize == null)
            {
                return;
            }
            PrinterSettings printerSettings = new PrinterSettings();
            var paperSizes = printerSettings.PaperSizes.Cast<PaperSize>();
            // First throws InvalidOperationException when no paper size of the default printer has
            // exactly the saved name.
            PaperSize paperSize = paperSizes.First(size => size.PaperName == savedSize);

            var pageSettings = reportViewer1.GetPageSettings();
            pageSettings.PaperSize = paperSize;

            reportViewer1.SetPageSettings(pageSettings);
        }

        public static string GetReportSetting(string key, string reportName)
        {
            var context = eMedContext.GetContext();
            using(eMedDBContext db = new eMedDBContext())
            {
                var DB = db.DB;
                SyreToReport report = DB.SyreToReports.Where(x => x.Name == reportName).FirstOrDefault();
                if (report == null)
                {
                    return null;
                }

                // Preferences are keyed by name, facility, physician user and report together, so
                // the same key can hold different values for each physician.
                var setting = DB.SyreToReportPreferences.Where(x => x.Name == key && x.FacilityId == context.Facility.Id
                && x.PhysicianUserId == context.SyreToUser.Id && x.ReportId == report.Id).FirstOrDefault();
                if (setting != null)
                {
                    return setting.Value;
                }
                return null;
            }
        }

        static void EnsureReport(string reportName)
        {
            var context = eMedContext.GetContext();
            using (eMedDBContext db = new eMedDBContext())
            {
                var DB = db.DB;
                SyreToReport report = DB.SyreToReports.Where(x => x.Name == reportName).FirstOrDefault();
                if(report == null)
                {
                    report = new SyreToReport();
                    report.IsActive = true;
                    // The name is stored upper-cased, as the report preferences store it; lookups
                    // ignore case.
                    report.Name = reportName.ToUpper();
                    report.Sequence = 1;
                    // The new Id is the row count plus one: with 3 reports stored, the new report
                    // gets Id 4.
                    report.Id = DB.SyreToReports.Count() + 1;
                    report = DB.SyreToReports.Add(report);
                    DB.SaveChanges();
                }
                db.Commit();
            }
        }
        public static void SaveReportSetting(string key, string value, string reportName)
        {
            // EnsureReport runs first, in its own context, so the report row exists before this
            // context reads its Id.
            EnsureReport(reportName);
            var context = eMedContext.GetContext();

            using (eMedDBContext db = new eMedDBContext())
            {
                var DB = db.DB;
                SyreToReport report = DB.SyreToReports.Where(x => x.Name == reportName).FirstOrDefault();

                var setting = DB.SyreToReportPreferences.Where(x=>x.Name ==key && x.FacilityId == context.Facility.Id
                && x.PhysicianUserId == context.SyreToUser.Id && x.ReportId == report.Id).FirstOrDefault();
                if(setting == null)
                {
                    setting = new SyreToReportPreference();
                    setting.Name = key.ToUpper();
                    setting.FacilityId = context.Facility.Id;
                    setting.PhysicianUserId = context.SyreToUser.Id;
                    setting.ReportId = report.Id;
                    DB.SyreToReportPreferences.Add(setting);
                }
                // Value is set for new and existing rows alike, so saving the same key again
                // overwrites the earlier value instead of adding a row.
                setting.Value = value;
                db.Commit();
            }
        }
    }
}
