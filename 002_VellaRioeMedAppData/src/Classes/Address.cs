/*
 * A serializable set of address properties with no logic; GetNewInstance returns a fresh, empty
 * Address typed as EMedBase.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Address : EMedBase
    {
        public string Id { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string LocalityId { get; set; }
        /// <summary>
        /// Unset ints here stay 0, while LocalityId and ZIP stay null.
        /// </summary>
        public int CityId { get; set; }
        public int StateId { get; set; }
        public int CountryId { get; set; }
        public string ZIP { get; set; }
        public bool IsMailingAddress { get; set; }
        public string p_code { get; set; }
        public string Address_type { get; set; }
        public override EMedBase GetNewInstance() { return new Address(); }
    }
}
