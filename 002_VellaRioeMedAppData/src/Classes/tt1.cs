/*
 * Repeats the property set of tranmenu and tranmenubak, from Id through Ctype, as a separate
 * serializable type whose GetNewInstance returns a blank tt1.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class tt1 : EMedBase
    {
        public int Id { get; set; }
        public int Main_srno { get; set; }
        public string Main_desc { get; set; }
        public int Sub_srno { get; set; }
        public string Sub_desc { get; set; }
        public string FormName { get; set; }
        public string FormTag { get; set; }
        public int SrNo { get; set; }
        public string ProductType { get; set; }
        public string sex { get; set; }
        public string Ctype { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new tt1();
        }
    }
}
