/*
 * Data class for a locality and its ZIP, with an optional CityId.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class LocalityMaster
    {
        public long Id { get; set; }
        public Nullable<long> CityId { get; set; }
        public string Locality { get; set; }
        public string ZIP { get; set; }
    }
}
