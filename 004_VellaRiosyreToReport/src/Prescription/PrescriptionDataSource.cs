/*
 * Assembles everything a prescription report shows for one visit. Init loads the visit data from
 * the database, builds the report sections and numbers the recommendations. It then wraps each
 * medication row in a MedicationDataSource, which gets the visit date and the report preferences
 * before Load.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.syreToReport.ReportSource;
using System;
using System.Collections.Generic;
using System.Data;

namespace VellaRio.syreToReport.Prescription {
    public class PrescriptionDataSource : DataSourceBase {

        public List<VisitRecommedation> VisitReco { get; set; }
        public List<MedicationDataSource> MedicationData { get; set; }

        /// <summary>
        /// Joins diagnosis and symptom remarks, adding a line break only when both are non-empty;
        /// the setter discards any value.
        /// </summary>
        public string DetailedRemarks {
            get {
                var ret = this.DiagnosisRemarks;
                if (ret!="" && SymptomRemarks!="") {
                    ret += Environment.NewLine;
                }
                ret += SymptomRemarks;
                return ret;
            }
            set { }
        }

        public void Init(long visitId) {
            using (var db = new eMedDBContext()) {
                this.Populate(db, visitId);
            }
            this.BuildDiagnosis(visitId);
            this.BuildRecommendation(visitId);
            this.BuildSymptom(visitId);
            this.BuildDiagnosisRemarks(visitId);
            this.BuildBP(visitId);
            this.BuildJoints(visitId);

            this.VisitReco = new List<VisitRecommedation>();
            // Numbers recommendations from 1 in list order, so three items are labelled "1.", "2."
            // and "3.".
            for (int i = 0; i < Recommendations.Count; i++) {
                var vr = new VisitRecommedation();
                vr.SN = (i + 1).ToString() + ".";
                vr.Recommendation = Recommendations[i];
                this.VisitReco.Add(vr);
            }

            this.populateMedication(visitId.ToString());

            this.MedicationData = new List<MedicationDataSource>();
            if (medicationDataSource != null) {
                foreach (DataRow ob in medicationDataSource.Rows) {
                    MedicationDataSource med = new MedicationDataSource();
                    med.VisitDate = this.Visit.Consult_Date;
                    // Preferences must be set before Load, which reads them; they are fetched
                    // again for each row.
                    med.SetPreferences(this.GetReportPreferences(visitId, 2));
                    med.Load(ob);
                    this.MedicationData.Add(med);
                }
            }
        }
    }
}
