/*
 * A serializable, logic-free record; unlike the string id fields, Formula_id and route_id are
 * ints, so unset ones read as 0 rather than null.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Drugperfomasub : EMedBase
    {
        public string Drugperfoma_id { get; set; }
        public string Drug_id { get; set; }
        public int Formula_id { get; set; }
        public int route_id { get; set; }
        public string Freq { get; set; }
        /// <summary>
        /// row and col are plain ints with no bounds check, starting at 0.
        /// </summary>
        public int row { get; set; }
        public int col { get; set; }
        public string Drugdose { get; set; }
        public int days { get; set; }
        public string remark { get; set; }
        public string drugunit { get; set; }
        public string drug_remark { get; set; }
        public string drug_remark1 { get; set; }
        public int Other_no { get; set; }
        public override EMedBase GetNewInstance() { return new Drugperfomasub(); }
    }
}
