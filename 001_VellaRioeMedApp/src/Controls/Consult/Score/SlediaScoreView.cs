
/*
 * Carries one scored item: its id, its weight, whether it is present, and its texts.
 */
namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public class SlediaScoreView
    {
        public long Id { get; set; }
        public decimal Weightage { get; set; }
        public bool Present { get; set; }
        public string Descriptor { get; set; }
        public string Definition { get; set; }

    }
}
