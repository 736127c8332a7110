/*
 * Data class of contact fields, all strings: two emails, two mobiles, and residential and office
 * telephones with their codes and extensions.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class PersonContact
    {
        public long Id { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string ResSTDCode { get; set; }
        public string ResTelephone1 { get; set; }
        public string ResTelephone2 { get; set; }
        /// <summary>
        /// LabAddress joins OffStdCode with OffTelephone1 for its telephone line, and uses Mobile1
        /// when both of these are blank.
        /// </summary>
        public string OffStdCode { get; set; }
        public string OffTelephone1 { get; set; }
        public string OffTelephone2 { get; set; }
        public string ResTel1Ext { get; set; }
        public string ResTel2Ext { get; set; }
        public string OffTel1Ext { get; set; }
        public string OffTel2Ext { get; set; }
        public string WebSite { get; set; }
        public string p_code { get; set; }
    }
}
