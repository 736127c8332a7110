/*
 * Data class with snake_case fields for a hospital's id, name, three address lines, location and
 * pincode; hospital_city is an integer, while PersonalSetting_ID is a string.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Hospitalsetting
    {
        public int hospital_id { get; set; }
        public string hospital_name { get; set; }
        public string hospital_add1 { get; set; }
        public string hospital_add2 { get; set; }
        public string hospital_add3 { get; set; }
        public string hospital_location { get; set; }
        public string hospital_pincode { get; set; }
        public int hospital_city { get; set; }
        public string PersonalSetting_ID { get; set; }
    }
}
