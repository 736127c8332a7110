/*
 * Supplies the data objects behind patient reply letters, lab requisitions and referral notes.
 * Each Populate opens a short-lived eMedDBContext and passes it to the base Populate(dbContext,
 * consultId). Where a lab is involved, it also passes it to PopulatePractitioner. After disposing
 * the context, each Populate calls base builders such as BuildDiagnosis, populateMedication and
 * BuildLastTestDate, so Populate must run before the text properties that join those values.
 * ReferringDocNoteSource stores edited body text under the consult, the practitioner id string and
 * ReportKey. When no text is saved, it rebuilds a default body. TestDisplay and MedicationDisplay
 * are plain row types.
 */
using System;
using System.Collections.Generic;
using VellaRio.syreToReport.ReportSource;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB.Model;
using System.Data;

namespace VellaRio.eMedApp.Controls.Report.ReportSource
{
    public class ImagingReplySource :  DataSourceBase
    {
        /// <summary>
        /// The encounter is looked up after the context is disposed. Its Id drives diagnosis and
        /// medications, while both test-date builders use consultId.
        /// </summary>
        public void Populate(long consultId)
        {
            using (var dbContext = new eMedDB.eMedDBContext()) {
                var db = dbContext.DB;

                Populate(dbContext, consultId);
            }
            // Kept in a field because DiagnosisDetails formats its Consult_Date, so reading
            // DiagnosisDetails before Populate dereferences null.
            medicationEncounter = GetLastPersonalEncounter(consultId);

            BuildLastTestDate(consultId);
            
            BuildDiagnosis(medicationEncounter.Id);

            populateMedication(medicationEncounter.Id.ToString());

            BuildLastImagingTestDate(consultId);
        }

        /// <summary>
        /// Virtual so LabReplySource can swap the imaging wording for blood-report wording while
        /// keeping the same layout.
        /// </summary>
        public virtual string DiagnosisDetails {
            get
            {
                // Two NewLine appends end the salutation line and leave one blank line before the
                // body; the same pairing frames the medication block.
                String Info = "Dear " + PatientNameTitle + ",";
                
                Info += Environment.NewLine;

                Info += Environment.NewLine;


                Info += "I have noted your imaging reports dated " + ImagingTestDate + " of " + ImagingcenterName +" .";

                Info += " The results are consistent with the clinical diagnosis of  " + Diagnosis + ".";

                // The "dd/MM/yyyy" format gives a two-digit day, then a two-digit month, then a
                // four-digit year, joined by slashes.
                Info += " The following medications were prescribed to you on " + medicationEncounter.Consult_Date.ToString("dd/MM/yyyy") + ":";
                Info += Environment.NewLine;
                Info += Environment.NewLine;

                Info += Drug_Prescribed;
                Info += Environment.NewLine;
                Info += Environment.NewLine;


                Info += "Please continue taking the above medications as prescribed. Your next follow-up review is requested in " + NextAppointment + " with prior appointment.";

                return Info;
            }
            
        }

        /// <summary>
        /// Null until Populate assigns it; private, so LabReplySource cannot read it and uses
        /// ConsultDate instead.
        /// </summary>
        private VellaRio.eMedDB.Model.ConsultFile medicationEncounter = null;
    }

    /// <summary>
    /// Inherits the imaging Populate unchanged, so the same lookups run and only the letter text
    /// differs.
    /// </summary>
    public class LabReplySource : ImagingReplySource
    {
        public string ReportName
        {
            get;
            set;
        }

        
        public override string DiagnosisDetails
        {
            get
            {
                String Info = "Dear " + PatientNameTitle + ",";
                
                Info += Environment.NewLine;

                Info += Environment.NewLine;

                // LastTestDate is filled by the BuildLastTestDate call in the inherited Populate.
                Info += "I have noted your blood reports dated " + LastTestDate + ".";

                Info += " The results are consistent with the clinical diagnosis of  " + Diagnosis + ".";

                Info += " The following medications were prescribed to you on " + ConsultDate + ":";
                Info += Environment.NewLine;
                Info += Environment.NewLine;

                Info += Drug_Prescribed;
                Info += Environment.NewLine;
                Info += Environment.NewLine;


                Info += "Please continue taking the above medications as prescribed. Your next follow-up review is requested in " + NextAppointment + " with prior appointment.";

                return Info;
            }
        }

    }
    
    public class LabRequisitionReportSource :  DataSourceBase
    {
        private List<TestDisplay> _tests;
        public List<TestDisplay> Tests { get { return _tests; } }

        /// <summary>
        /// Prefixing base makes the getter return the inherited value; without it, the same-named
        /// property would call itself forever.
        /// </summary>
        public String LabAddress { get { return base.LabAddress; } }
       


        public String PatientDetails {get {return base.PatientDetails; } }
        public String LabSalutation { get { return base.LabSalutation; } }

        /// <summary>
        /// The caller's list is kept by reference and its items are renumbered in list order; three
        /// tests get SN 1, 2 and 3, and an empty list numbers nothing.
        /// </summary>
        public void Populate(List<TestDisplay> tests,long labId, long consultId)
        {
            _tests = tests;
            int sn = 1;
            foreach (TestDisplay t in _tests)
            {
                t.SN = sn++;
                
            }

            using (var dbContext = new eMedDB.eMedDBContext()) {
                var db = dbContext.DB;

                Populate(dbContext, consultId);

                // The lab id is resolved through PopulatePractitioner, so a lab is looked up as a
                // practitioner record.
                PopulatePractitioner(dbContext, labId);
            }

            BuildDiagnosis(Visit.Id);
        }

    }

    public class MedicationDisplay
    {
        public String Name { set; get; }
        public long SN { set; get; }
    }

    /// <summary>
    /// labId and visitId are kept from Populate so SaveReportBody and ReportBody query the same
    /// stored row.
    /// </summary>
    public class ReferringDocNoteSource :  DataSourceBase, VellaRio.syreToReport.specialistref.IEditableReport
    {
        private long labId = 0;
        private long visitId = 0;
        
        public string ReportKey { get; set; }

        protected override bool NeedsLabTelephone
        {
	        get { return false;}
        }


        /// <summary>
        /// The fields are set before any database work, so saving and loading use these keys even
        /// if later steps throw.
        /// </summary>
        public void Populate(long labId, long consultId)
        {
            this.labId = labId;
            this.visitId = consultId;
            using (var dbContext = new eMedDB.eMedDBContext()) {
                var db = dbContext.DB;

                Populate(dbContext, consultId);

                PopulatePractitioner(dbContext, labId);
            }

            this.populateMedication(this.Visit.Id.ToString());

            BuildDiagnosis(Visit.Id);
        }

        private string GetDefaultReportBody() {
            String defaulText = "Thank–you for requesting the above referred patient to attend my clinic. I examined " + PatientNameTitle + " on " + ConsultDate +". " + PatientHeShe + " suffers from " + this.Diagnosis;

            return defaulText;
        }


        public void SaveReportBody(string text)
        {
    
            // practioner_id is compared as text, so a lab id of 42 matches the string "42".
            string prac = labId.ToString();
            using (var dbContext = new eMedDB.eMedDBContext()) {
                var db = dbContext.DB;
                SyreToReportData data = db.SyreToReportDatas.Where(x => x.consultid == visitId && x.practioner_id == prac && x.reportid == ReportKey).FirstOrDefault();

                // When no row exists, one is created and the keys are set once; report_date
                // records creation only, while Updated changes on every save.
                if (data == null) {
                    data = new SyreToReportData();
                    data.report_date = DateTime.Now;
                    data.practioner_id = prac;
                    data.consultid = visitId;
                    data.reportid = ReportKey;
                    data.receiver_name = "";
                    db.SyreToReportDatas.Add(data);
                }

                data.Updated = DateTime.Now;
                data.report_text = text;

                // A single commit persists either the new row or the changed text of the existing
                // one.
                dbContext.Commit();
            }
        }

        public string Visit2
        {
            get
            {
                return "See me";
            }
        }

        /// <summary>
        /// Queries the database on every read; saved text takes precedence, otherwise the default
        /// body built from the current patient fields is returned.
        /// </summary>
        public override string ReportBody
        {
            get
            {
                string prac = labId.ToString();
                using (var dbContext = new eMedDB.eMedDBContext()) {
                    var db = dbContext.DB;
                    SyreToReportData data = db.SyreToReportDatas.Where(x => x.consultid == visitId && x.practioner_id == prac && x.reportid == ReportKey).FirstOrDefault();


                    if (data != null)
                        return data.report_text;

                }
                return GetDefaultReportBody();
            }
        }
    }

    /// <summary>
    /// Same load order as the imaging source, but the encounter comes from Visit. Its
    /// DiagnosisDetails has no salutation or closing lines.
    /// </summary>
    public class ReplyPatientIndentSource : DataSourceBase
    {

        public void Populate(long consultId)
        {
            using (var dbContext = new eMedDB.eMedDBContext()) {
                var db = dbContext.DB;

                Populate(dbContext, consultId);
            }

            BuildLastTestDate(consultId);

            BuildDiagnosis(Visit.Id);

            this.populateMedication(this.Visit.Id.ToString());
        }

        public string DiagnosisDetails
        {
            get {
                String Info = "I have noted your laboratory reports dated " + this.LastTestDate + ".";
                Info += " The results are consistent with the clinical diagnosis of  " + this.Diagnosis + ".";
                Info += "The following medicines were prescribed to you on " + this.ConsultDate + " :";

                return Info;
                
            }
        }
    }

    public class TestDisplay
    {
        public long Id { get; set; }
        public long ConceptId { get; set; }
        public bool Order { get; set; }
        public string OriginalName { get; set; }

            public long SN { get; set; } 

        public string Group { get; set; }
        public string Remarks { get; set; }

        /// <summary>
        /// Null Group yields an empty string rather than null.
        /// </summary>
        public string Study { get { if (Group == null) return ""; else return Group.Trim(); } }


        public double Charge { get; set; }

        /// <summary>
        /// Joins the trimmed OriginalName with trimmed Remarks; " CBC " with "fasting " gives "CBC,
        /// fasting". Remarks that are blank or whitespace add nothing.
        /// </summary>
        public string Name {
            get
            {
                String name = OriginalName.Trim();
                if (!string.IsNullOrWhiteSpace(Remarks)){
                    name += ", " + Remarks.Trim();
                }
                return name;
            }
        }


    }
}
