/*
 * Pairs a commonName_id string with an Other_id string and an int displyord, and adds nothing
 * beyond GetNewInstance returning a blank instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CommonNameOthSub : EMedBase
    {
        public string commonName_id { get; set; }
        public string Other_id { get; set; }
        public int displyord { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new CommonNameOthSub();
        }
    }
}
