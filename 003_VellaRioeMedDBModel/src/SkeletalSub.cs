/*
 * Stores a right and left int range for one named movement of a joint in a consult; here ConsultId
 * and JointId are nullable, unlike in SkeletalMain.
 */
namespace VellaRio.eMedDB.Model
{
    public class SkeletalSub
    {
        public long Id { get; set; }
        public long? ConsultId { get; set; }
        public long? JointId { get; set; }
        public string movement { get; set; }
        public int Rrange { get; set; }
        public int Lrange { get; set; }
    }
}
