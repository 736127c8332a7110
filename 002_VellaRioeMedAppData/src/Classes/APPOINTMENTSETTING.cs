/*
 * Holds one APPOINTMENTSETTING row of column id, name, visibility, width, D_W, LOC_CODE and
 * Col_Fld, with GetNewInstance returning a fresh empty instance.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("APPOINTMENTSETTING")]
    [Serializable]
    public class APPOINTMENTSETTING : EMedBase
    {
        public string COL_ID { get; set; }
        public string COL_NAME { get; set; }
        /// <summary>
        /// An int, not a bool, starting at zero.
        /// </summary>
        public int COL_VISIBLE { get; set; }
        public double COL_WIDTH { get; set; }
        public string D_W { get; set; }
        public string LOC_CODE { get; set; }
        public string Col_Fld { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new APPOINTMENTSETTING();
        }
    }
}
