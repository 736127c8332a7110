/*
 * Data class with a CODE, a NAME, and optional address and contact ids.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class TPAMaster
    {
        public long Id { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public Nullable<long> AddressId { get; set; }
        public Nullable<long> PersonContactId { get; set; }
        /// <summary>
        /// Returns NAME, so the object prints as its name wherever it is shown as text.
        /// </summary>
        public override string ToString() { return NAME; }
    }
}
