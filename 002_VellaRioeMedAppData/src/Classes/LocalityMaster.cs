/*
 * Holds one locality under a CityId, with its ZIP as a string, so leading zeros are kept.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class LocalityMaster : EMedBase
    {
        public string Id { get; set; }
        public string CityId { get; set; }
        public string Locality { get; set; }
        public string ZIP { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new LocalityMaster();
        }

        /// <summary>
        /// Shows the Locality text, not Id or CityId, and returns null if Locality is unset.
        /// </summary>
        public override string ToString()
        {
            return Locality;
        }
    }
}
