/*
 * Holds a practitioner's name parts, speciality, establishment and numeric id.
 */
namespace VellaRio.eMedAppData.Model
{
    public class PractitionerView
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Joins the three parts with single spaces, so an empty MiddleName leaves two spaces
        /// between the first and last names.
        /// </summary>
        public string Doctor { get => FirstName + " " + MiddleName + " " + LastName; }
        public string Speciality { get; set; }
        public string Establishment { get; set; }
        public long Id { get; set; }

    }
}
