/*
 * Data class with Id and three name strings: Name, New_Occupation and Ocp_name.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Occupation
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string New_Occupation { get; set; }
        public string Ocp_name { get; set; }
    }
}
