/*
 * Holds one USERACCESS row tying a USER_CODE to a MENU_NAME with its MENU_ACCESS string and
 * USER_ACCESS_DATE; GetNewInstance returns a fresh empty instance.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [TableName("USERACCESS")]
    [Serializable]
    public class USERACCESS : EMedBase
    {
        public string USER_A_CODE { get; set; }
        public string MENU_ACCESS { get; set; }
        public string USER_CODE { get; set; }
        public DateTime USER_ACCESS_DATE { get; set; }
        public string MENU_NAME { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new USERACCESS();
        }
    }
}
