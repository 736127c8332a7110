/*
 * ScoreBASDAI stores a single Score for one QuestionId within an encounter, so a full set of
 * answers takes one row per question. ScoreBASDAIQuestion holds the question text, header, order
 * and WTG.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class ScoreBASDAI
    {
        public long Id { get; set; }
        public long EncounterId { get; set; }
        public int QuestionId { get; set; }
        public int Score { get; set; }
    }

    public partial class ScoreBASDAIQuestion
    {
        public int Id { get; set; }
        public int DisplayOrder { get; set; }
        public string ScoreType { get; set; }
        public string Question { get; set; }
        public string Header { get; set; }
        public int WTG { get; set; }
    }
}
