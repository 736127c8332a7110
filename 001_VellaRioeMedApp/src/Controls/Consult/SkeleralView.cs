/*
 * Holds one row of a skeletal examination grid: a selection flag, key, group and examination name,
 * paired findings under R_ and L_ prefixes, and two ordering numbers.
 */
namespace VellaRio.eMedApp.Controls.Consult
{
    public class SkeleralView
    {
        public bool Select { get; set; }
        public long Id { get; set; }
        public string GroupName { get; set; }
        public string Name { get; set; }

        public bool R_Pain { get; set; }
        public bool R_Swelling { get; set; }
        public string R_Restrict { get; set; }
        public string R_Measure { get; set; }

        public bool L_Pain { get; set; }
        public bool L_Swelling { get; set; }
        public string L_Restrict { get; set; }
        public string L_Measure { get; set; }

        public int GrpOrder { get; set; }
        public int ExamOrder { get; set; }
    }
}
