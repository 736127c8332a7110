/*
 * Stores one entry with its Other_commonname, a Double Other_rate and an int display order; unset
 * numbers default to 0 and strings to null.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CommonNameOth : EMedBase
    {
        /// <summary>
        /// commonname_id is an int here, while CommonNameOthSub, CommonNameSub and CommonNameImgSub
        /// keep commonName_id as a string.
        /// </summary>
        public int commonname_id { get; set; }
        public string Other_commonname { get; set; }
        public double Other_rate { get; set; }
        public int commonname_displayorder { get; set; }
        public string Othgroupid { get; set; }
        public string Print_PT { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new CommonNameOth();
        }
    }
}
