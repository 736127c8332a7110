/*
 * Holds one numbered recommendation line for the prescription report.
 */
namespace VellaRio.syreToReport.Prescription {
    public class VisitRecommedation {
        public string SN { get; set; }
        public string Recommendation { get; set; }
    }
}
