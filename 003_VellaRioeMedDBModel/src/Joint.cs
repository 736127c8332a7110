/*
 * Data class with snake_case joint fields; the identifiers jname_id and JOINT_ID are strings,
 * while joint_range and inpair are integers.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Joint
    {
        public string joint_name { get; set; }
        public string joint_type { get; set; }
        public string joint_movement { get; set; }
        public int joint_range { get; set; }
        public string PRODUCTTYPE { get; set; }
        public string jname_id { get; set; }
        public string JOINT_ID { get; set; }
        public int inpair { get; set; }
    }
}
