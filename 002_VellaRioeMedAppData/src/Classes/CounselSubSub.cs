/*
 * Associates a Counsel_Sub_ID with an Image_Name; both are strings that stay null until assigned.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CounselSubSub : EMedBase
    {
        public string Counsel_Sub_ID { get; set; }
        public string Image_Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new CounselSubSub();
        }
    }
}
