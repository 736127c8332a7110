/*
 * Holds one row with main and sub levels (Main_srno and Main_desc, Sub_srno and Sub_desc), a
 * FormName and FormTag, SrNo, ProductType, sex and Ctype, all plain settable properties.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class tranmenu : EMedBase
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
        /// <summary>
        /// sex and Ctype are strings, and no fixed set of values is enforced for them here.
        /// </summary>
        public string sex { get; set; }
        public string Ctype { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new tranmenu();
        }
    }
}
