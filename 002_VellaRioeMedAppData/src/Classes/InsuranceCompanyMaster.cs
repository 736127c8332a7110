/*
 * A serializable record whose ToString returns Name; AddressId and ContactId are strings that
 * nothing here resolves, so they are stored exactly as given.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class InsuranceCompanyMaster : EMedBase
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string AddressId { get; set; }
        public string ContactId { get; set; }
        public override EMedBase GetNewInstance() { return new InsuranceCompanyMaster(); }
        public override string ToString() { return Name; }
    }
}
