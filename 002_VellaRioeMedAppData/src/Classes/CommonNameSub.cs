/*
 * Pairs a commonName_id with a Labtest_id and a Profile_ID, all strings, ordered by the int
 * displyord; all are plain settable properties with no checks.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CommonNameSub : EMedBase
    {
        public string commonName_id { get; set; }
        public string Labtest_id { get; set; }
        public int displyord { get; set; }
        public string Profile_ID { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new CommonNameSub();
        }
    }
}
