/*
 * Holds one sub-entry whose Counsel_ID string matches the key type of CounselMain; nothing here
 * checks that the referenced entry exists.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CounselSub : EMedBase
    {
        public string Counsel_Sub_ID { get; set; }
        public string Counsel_ID { get; set; }
        public string Counsel_Sub_Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new CounselSub();
        }
    }
}
