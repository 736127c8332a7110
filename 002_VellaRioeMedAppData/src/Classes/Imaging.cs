/*
 * A serializable lookup row whose ToString returns Name; GetNewInstance returns a fresh, empty
 * Imaging typed as EMedBase.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Imaging : EMedBase
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ImagingGroupId { get; set; }
        /// <summary>
        /// Rate is a double with no range check, and IsPair defaults to false when unset.
        /// </summary>
        public double Rate { get; set; }
        public int DisplayOrder { get; set; }
        public bool IsPair { get; set; }
        public string IMG_RESULTS { get; set; }
        public string CommonName { get; set; }
        public string I_O { get; set; }
        public override EMedBase GetNewInstance() { return new Imaging(); }
        public override string ToString() { return Name; }
    }
}
