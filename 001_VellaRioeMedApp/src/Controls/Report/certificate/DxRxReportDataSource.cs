/*
 * Builds the wording of a diagnosis and treatment certificate for one visit. LoadReport fills the
 * inherited report fields for the visit inside a database context, then builds the diagnosis. It
 * also keeps the options table, whose "problemsince" entry supplies the date the problem began.
 */
using System;
using System.Collections;
using Microsoft.Reporting.WinForms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedAppData;
using System.Windows.Forms;


namespace VellaRio.eMedApp.Controls.Report.certificate
{
    public class DxRxReportDataSource : AttendaceReportSource
    {
        Hashtable _opts;

        /// <summary>
        /// Call this before reading SufferDate or CertContent, because _opts stays null until it
        /// runs.
        /// </summary>
        public void LoadReport(long visitId, Hashtable options)
        {
            _opts = options;
            using (eMedDBContext ctx = new eMedDBContext())
            {
                eMedEntities de = ctx.DB;
                base.Populate(ctx, visitId);
            }
            base.BuildDiagnosis(visitId);
        }

        public string SufferDate
        {
            // A missing "problemsince" key returns null from the Hashtable, so ToString throws.
            get { return _opts["problemsince"].ToString(); }
        }

        public override string  CertContent
        {
            get
            {
                // With name "A B", diagnosis "X" and since "2019", the text reads "This is to
                // certify that A B suffers from X since 2019 and was examined by myself", followed
                // by VisitDate and a full stop.
                string rpt = "This is to certify that {0} suffers from {1} since {2} and was examined by myself " +VisitDate + ".";
                rpt = string.Format(rpt, PatientFullName, Diagnosis, SufferDate);
                rpt = rpt + Environment.NewLine + Environment.NewLine + "This certificate is issued upon the request of the patient to convey that the disease duration is long term, and is controlled with medications. ";
                return rpt;
            }
        }

        public override string  ReportTitle
        {
	        get { return "DIAGNOSIS AND TREATMENT CERTIFICATE";}
        }
    }
}
