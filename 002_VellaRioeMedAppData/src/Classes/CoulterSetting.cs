/*
 * Maps one Coulter_result name to an int Labtest_id and Group_no, with print ordering and a
 * Normal_Range kept as free text.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CoulterSetting : EMedBase
    {
        public int Coulter_id { get; set; }
        public string Coulter_result { get; set; }
        public int Labtest_id { get; set; }
        public int Group_no { get; set; }
        /// <summary>
        /// IsCoulter is an int and is 0 on a new instance. PrintOrder and PrintSubOrder are
        /// separate ints, and this type never combines or sorts them.
        /// </summary>
        public int IsCoulter { get; set; }
        public int PrintOrder { get; set; }
        public int PrintSubOrder { get; set; }
        public string Normal_Range { get; set; }
        public string CellName { get; set; }
        public string Remark1 { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new CoulterSetting();
        }
    }
}
