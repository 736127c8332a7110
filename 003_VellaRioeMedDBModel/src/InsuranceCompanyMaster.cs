/*
 * Data class with a code, a name, and optional address and contact ids.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class InsuranceCompanyMaster
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<long> AddressId { get; set; }
        public Nullable<long> ContactId { get; set; }
        /// <summary>
        /// Returns Name, so the object prints as its name wherever it is shown as text.
        /// </summary>
        public override string ToString() { return Name; }
    }
}
