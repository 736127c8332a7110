/*
 * Settings row for one Coulter_result entry with an optional Labtest_id and Group_no, print
 * ordering numbers, a free-text Normal_Range and remarks.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public class CoulterSetting
    {
        public int Coulter_id { get; set; }
        public string Coulter_result { get; set; }
        public Nullable<int> Labtest_id { get; set; }
        public Nullable<int> Group_no { get; set; }
        /// <summary>
        /// IsCoulter is a nullable short rather than a bool, so it can be null or hold values other
        /// than 0 and 1.
        /// </summary>
        public Nullable<short> IsCoulter { get; set; }
        public Nullable<int> PrintOrder { get; set; }
        public Nullable<int> PrintSubOrder { get; set; }
        public string Normal_Range { get; set; }
        public string CellName { get; set; }
        public string Remark1 { get; set; }
    }
}
