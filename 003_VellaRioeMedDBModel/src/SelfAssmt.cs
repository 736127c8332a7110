/*
 * Holds six optional ratings for one consult, each a nullable int so an unanswered item stays
 * null, plus a nullable IsSelf flag.
 */
namespace VellaRio.eMedDB.Model
{
    public class SelfAssmt
    {
        public long Id { get; set; }

        public long ConsultId { get; set; }

        public int? Global { get; set; }

        public int? Pain { get; set; }

        public int? Fatigue { get; set; }

        public int? Sleep { get; set; }

        public int? Anxiety { get; set; }

        public int? Depression { get; set; }

        public bool? IsSelf { get; set; }
    }
}
