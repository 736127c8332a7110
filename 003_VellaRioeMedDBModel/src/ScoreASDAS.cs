/*
 * Four data classes in two matching pairs. ScoreASDASCRP and ScoreASDASESR are per-visit score
 * records: each holds patient and visit ids, integer Pain, Stiffness, Spondylitis and Swelling
 * values, and decimal lab values. ScoreASDASCRPQuestion and ScoreASDASESRQuestion are question
 * lists ordered by DisplayOrder, each with a ScoreType and Left and Right texts. No score is
 * calculated here.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class ScoreASDASCRP
    {
        public long Id { get; set; }
        public long VisitId { get; set; }
        public decimal CReactiveProtien { get; set; }
        public int Pain { get; set; }
        public int Stiffness { get; set; }
        public int Spondylitis { get; set; }
        public int Swelling { get; set; }
        public long PatientId { get; set; }
        /// <summary>
        /// A second decimal stored beside CReactiveProtien; this class does not relate the two.
        /// </summary>
        public decimal CRP { get; set; }
    }

    public partial class ScoreASDASCRPQuestion
    {
        public int Id { get; set; }
        public string Question { get; set; }
        public int DisplayOrder { get; set; }
        public string ScoreType { get; set; }
        public string Left { get; set; }
        public string Right { get; set; }
    }

    public partial class ScoreASDASESR
    {
        public long Id { get; set; }
        public long VisitId { get; set; }
        public decimal ErythrocyteSedimentationRate { get; set; }
        public int Pain { get; set; }
        public int Spondylitis { get; set; }
        public int Stiffness { get; set; }
        public int Swelling { get; set; }
        public long PatientId { get; set; }
        /// <summary>
        /// A second decimal stored beside ErythrocyteSedimentationRate; this class does not relate
        /// the two.
        /// </summary>
        public decimal ESR { get; set; }
    }

    public partial class ScoreASDASESRQuestion
    {
        public int Id { get; set; }
        public string Question { get; set; }
        public int DisplayOrder { get; set; }
        public string ScoreType { get; set; }
        public string Left { get; set; }
        public string Right { get; set; }
    }
}
