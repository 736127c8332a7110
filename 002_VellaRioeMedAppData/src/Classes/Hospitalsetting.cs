/*
 * A serializable, logic-free record of strings plus two int fields; GetNewInstance returns a
 * fresh, empty one.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Hospitalsetting : EMedBase
    {
        public int hospital_id { get; set; }
        public string hospital_name { get; set; }
        public string hospital_add1 { get; set; }
        public string hospital_add2 { get; set; }
        public string hospital_add3 { get; set; }
        public string hospital_location { get; set; }
        public string hospital_pincode { get; set; }
        /// <summary>
        /// hospital_city is an int, unlike the string address parts, and defaults to 0.
        /// </summary>
        public int hospital_city { get; set; }
        public string PersonalSetting_ID { get; set; }
        public override EMedBase GetNewInstance() { return new Hospitalsetting(); }
    }
}
