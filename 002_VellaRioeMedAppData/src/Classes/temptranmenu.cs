/*
 * Holds one row with a main level (Main_srno, Main_desc), a sub level (Sub_srno, Sub_desc), a
 * FormName, FormTag, SrNo and ProductType. It has the properties of tranmenu except sex and Ctype.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class temptranmenu : EMedBase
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
        public override EMedBase GetNewInstance()
        {
            return new temptranmenu();
        }
    }
}
