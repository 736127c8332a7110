/*
 * Address row linked by integer ids to city, state and country, with a nullable LocalityId
 * alongside a free-text Locality.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class Address
    {
        public long Id { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        /// <summary>
        /// Unlike the city, state and country ids, this id may be null.
        /// </summary>
        public Nullable<long> LocalityId { get; set; }
        public int CityId { get; set; }
        public int StateId { get; set; }
        public int CountryId { get; set; }
        public string ZIP { get; set; }
        public bool IsMailingAddress { get; set; }
        public string p_code { get; set; }
        public string Address_type { get; set; }
        public string Locality { get; set; }
    }
}
