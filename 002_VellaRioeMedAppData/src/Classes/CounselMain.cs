/*
 * Holds a Counsel_ID and Counsel_Name pair as strings; GetNewInstance returns an empty instance
 * whose strings are null.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CounselMain : EMedBase
    {
        public string Counsel_ID { get; set; }
        public string Counsel_Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new CounselMain();
        }
    }
}
