/*
 * A serializable, logic-free record of contact strings: two emails, two mobiles, a residence and
 * an office STD code with two numbers and two extensions each, and a website.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class PersonContact : EMedBase
    {
        public string Id { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string ResSTDCode { get; set; }
        /// <summary>
        /// Phone numbers and extensions are strings, so leading zeros and formatting are kept, and
        /// nothing here checks their shape.
        /// </summary>
        public string ResTelephone1 { get; set; }
        public string ResTelephone2 { get; set; }
        public string OffStdCode { get; set; }
        public string OffTelephone1 { get; set; }
        public string OffTelephone2 { get; set; }
        public string ResTel1Ext { get; set; }
        public string ResTel2Ext { get; set; }
        public string OffTel1Ext { get; set; }
        public string OffTel2Ext { get; set; }
        public string WebSite { get; set; }
        public string p_code { get; set; }
        public override EMedBase GetNewInstance() { return new PersonContact(); }
    }
}
