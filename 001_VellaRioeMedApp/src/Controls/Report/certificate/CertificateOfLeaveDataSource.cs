/*
 * Builds the text for a leave certificate report from a visit and a table of options. LoadReport
 * stores the options, passes an open database context and the visit id to the base Populate, then
 * builds the diagnosis. The properties read that state, so LoadReport must run before any of them
 * is read.
 */
using System;
using System.Linq;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Report.certificate
{
    public class CertificateOfLeaveDataSource : AttendaceReportSource
    {
        #region 

        public void LoadReport(long visitId , System.Collections.Hashtable opt)
        {
            // LeaveFrom and LeaveTo read these options later; a missing "leavefrom" or "leaveto"
            // key yields null and makes ToString throw.
            _opts = opt;

            using (eMedDB.eMedDBContext context = new eMedDB.eMedDBContext())
            {
                eMedDB.Model.eMedEntities db = context.DB;
                base.Populate(context,visitId);
            }
            // Runs after the context is disposed, with only the visit id.
            base.BuildDiagnosis(visitId);
        }

        #endregion 

        #region Pribate Method

        private System.Collections.Hashtable _opts;

        #endregion 

        #region Public Properties

        public string LeaveFrom
        {
            get { return _opts["leavefrom"].ToString() ; }
        }

        public string LeaveTo
        {
            get { return _opts["leaveto"].ToString(); }
        }

        public string SufferDate
        {
            // Formats the consult date as a zero-padded day/month/four-digit year.
            get { return base.Visit.Consult_Date.ToString("dd/MM/yyyy"); }
        }

        public override string CertContent
        {
            get 
            {
                // Two paragraphs separated by a blank line: what the patient was seen for, then
                // the leave period.
                string text = "This is to certify that {0} suffers from {1} and attended the clinic for a health consult on {2} and was examined by myself.";
                  text = string.Format(text , this.PatientFullName , this.Diagnosis , this.SufferDate);

                  text = text + Environment.NewLine + Environment.NewLine;

                  string text2 = "This certificate is issued upon the request of the patient to seek leave from occupational duties from {0}  to {1}.";
                  text2 = string.Format(text2, this.LeaveFrom, this.LeaveTo);

                  text += text2;

                  return text;

            }
        }

        public override string ReportTitle
        {
            get 
            {
                 return "CERTIFICATE OF LEAVE";
            }
        }


        #endregion 
    }
}
