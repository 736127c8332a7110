/*
 * Loads a visit's data and a practitioner's data into the base data source, then produces a
 * referral letter for them and stores its text. A row is identified by visit id, practitioner id
 * and ReportKey. LoadVisit must run first, because SaveReportBody and ReportBody read the ids it
 * stores. ReportBody returns saved text when a matching row exists, and otherwise builds a default
 * letter.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.syreToReport.ReportSource;
using System;
using System.Linq;

namespace VellaRio.syreToReport.specialistref
{
    public class SpecialistRefSource : DataSourceBase, IEditableReport
    {
        long visitId;
        long practionerId;
        public string ReportKey { get; set; }

        public void LoadVisit(
           long visitId,
           long practionerId)
        {
            this.visitId = visitId;
            this.practionerId = practionerId;

            // Any exception during loading is swallowed, but the two ids above are already stored.
            try
            {
              
                using (eMedDBContext db = new eMedDBContext())
                {
                    eMedEntities dbo = db.DB;
                    this.Populate(db, visitId);
                    this.PopulatePractitioner(db, practionerId);

                }

                // BuildDiagnosis runs after the context is disposed and receives only the visit
                // id.
                this.BuildDiagnosis(visitId);
            }
            catch (Exception)
            {
            }
        }


        string GetDefaultReportBody()
        {
            string text = "";

            text = "Dear Dr "+Practioner.Lastname + ", ";

        

            text += Environment.NewLine +Environment.NewLine;

            // The three placeholders take the patient's full name, age and diagnosis, in that
            // order.
            string tex = "Kindly examine {0}, aged {1}, suffering from {2}.";
            tex = string.Format(tex, this.PatientFullName, PatientAge, this.Diagnosis);
            text += tex;

            return text;
        }
       
        public void SaveReportBody(string text)
        {

            // The table keeps the practitioner id as text, so 42 is matched as "42".
            string prac = this.practionerId.ToString();
            using (eMedDBContext db = new eMedDBContext())
            {
                eMedEntities dbo = db.DB;
                var message = dbo.SyreToReportDatas.Where(x => x.consultid == this.visitId &&
                                                              x.practioner_id == prac && x.reportid == this.ReportKey).FirstOrDefault();
                // Only the first save creates the row, so report_date keeps the first save time
                // while Updated changes on every save.
                if (message == null)
                {
                    message = new SyreToReportData();
               
                
                    message.report_date = DateTime.Now;
                    message.practioner_id = prac;
                    message.consultid = visitId;
                    message.reportid = this.ReportKey;
                    message.receiver_name = "";
                    dbo.SyreToReportDatas.Add(message);

                }



                message.Updated = DateTime.Now;
                message.report_text = text;
                db.Commit();


            }




        }

        public string ReportBody
        {
            get
            {
                string prac = this.practionerId.ToString();
                using (eMedDBContext db = new eMedDBContext())
                {
                    eMedEntities dbo = db.DB;
                    var message = dbo.SyreToReportDatas.Where(x => x.consultid == this.visitId &&
                    x.practioner_id == prac && x.reportid == this.ReportKey).FirstOrDefault();

                    // When no row matches, nothing is written, and the default letter is rebuilt
                    // on each read.
                    if (message != null)
                        return message.report_text;
                }
                return GetDefaultReportBody();
            }
        }
    }
}
