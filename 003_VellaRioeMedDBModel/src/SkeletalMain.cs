/*
 * Stores one joint's findings for a consult. Right and left pain and swelling are non-nullable
 * bools that default to false. Restriction, deformity, tenderness and remarks are free text for
 * each side, and lastrecord is a nullable byte.
 */
namespace VellaRio.eMedDB.Model
{
    public class SkeletalMain
    {
        public long Id { get; set; }

        public long ConsultId { get; set; }

        public long JointId { get; set; }

        public bool Rpain { get; set; }

        public bool Lpain { get; set; }

        public bool Rswell { get; set; }

        public bool Lswell { get; set; }

        public string Rrestrict { get; set; }

        public string Lrestrict { get; set; }

        public string Rdeformity { get; set; }

        public string Ldeformity { get; set; }

        public string Rremark { get; set; }

        public string LTender { get; set; }

        public string Rtender { get; set; }

        public byte? lastrecord { get; set; }

        public string Lremark { get; set; }
    }
}
