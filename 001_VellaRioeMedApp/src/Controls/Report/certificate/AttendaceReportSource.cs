/*
 * Supplies the text of an attendance certificate: LoadReport fills the base-class visit data
 * inside a short-lived database context, and the properties read that data, so LoadReport must run
 * before any of them.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;

namespace VellaRio.eMedApp.Controls.Report.certificate
{
    public class AttendaceReportSource : VellaRio.syreToReport.ReportSource.DataSourceBase
    {
        public void LoadReport(long visitId)
        {
            using (eMedDBContext db = new eMedDBContext())
            {
                eMedEntities DB = db.DB;
                this.Populate(db, visitId);
            }
        }

        public virtual string ReportTitle
        {
            get
            {
                return "CERTIFICATE OF ATTENDANCE";
            }
        }

        public string VisitDate
        {
            get
            {
                // Day first, then month, each zero-padded to two digits, then a four-digit year.
                return this.Visit.Consult_Date.ToString("dd/MM/yyyy");
            }
        }

        public virtual string CertContent
        {
            get
            {
                // {0} takes PatientFullName and {1} the formatted VisitDate; the fixed second
                // paragraph follows after one blank line.
                string retStr = "This is to certify that {0} attended the clinic for a health consult on {1} and was examined by myself.";
                retStr = string.Format(retStr, this.PatientFullName, VisitDate);
                retStr = retStr + Environment.NewLine + Environment.NewLine + "This certificate is issued upon the request of the patient for whatever legal purpose this may serve him / her.";
                return retStr;
            }
        }

        public virtual string CertSignature
        {
            get
            {
                // The physician's name and degree go on the first line and the council
                // registration on the second.
                string retStr = this.EncounterSigningPhysician.Person.DisplayName + ", " + this.EncounterSigningPhysician.Degree;
                retStr = retStr + Environment.NewLine + this.EncounterSigningPhysician.CouncilRegistation;
                return retStr;
            }
        }
    }
}
