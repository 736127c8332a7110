/*
 * Collects patient search inputs, and HasCriteria reports whether any of them was supplied.
 */
using System;
namespace VellaRio.eMedAppData.Classes
{
    public class PatientSearchCriteria
    {
        public string Code { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime DOB { get; set; }
        public string City { get; set; }
        public string Locality { get; set; }
        public string Mobile { get; set; }
        public string QuickSearch { get; set; }
        public bool UseQuickSearch { get; set; }
        public bool IsMale { get; set; }
        public bool IsFemale { get; set; }
        public int Max { get; set; }
        /// <summary>
        /// UseQuickSearch alone makes this true, whatever QuickSearch holds. Otherwise it is true
        /// for any non-empty Code, FirstName, LastName, City, Locality or Mobile, or for a DOB
        /// other than DateTime.MinValue. A whitespace-only string counts as given. IsMale, IsFemale
        /// and Max are not checked, so criteria with only IsMale set return false.
        /// </summary>
        public bool HasCriteria
        {
            get
            {
                if (this.UseQuickSearch) return true;
                else if (!string.IsNullOrEmpty(this.Code)) return true;
                else if (!string.IsNullOrEmpty(this.FirstName)) return true;
                else if (!string.IsNullOrEmpty(this.LastName)) return true;
                else if (this.DOB != DateTime.MinValue) return true;
                else if (!string.IsNullOrEmpty(this.City)) return true;
                else if (!string.IsNullOrEmpty(this.Locality)) return true;
                else if (!string.IsNullOrEmpty(this.Mobile)) return true;
                else return false;
            }
        }
    }
}
