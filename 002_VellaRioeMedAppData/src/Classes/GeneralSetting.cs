/*
 * A serializable settings row; OthVisible is a string rather than a bool, and OthDisplyOrd is an
 * int that defaults to 0.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class GeneralSetting : EMedBase
    {
        public int General_ID { get; set; }
        public string OtherType { get; set; }
        public string OthCaption { get; set; }
        public int OthDisplyOrd { get; set; }
        public string OthVisible { get; set; }
        public override EMedBase GetNewInstance() { return new GeneralSetting(); }
    }
}
