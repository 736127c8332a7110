using System;

namespace VellaRio.eMedAppData.Classes
{
    /// <summary>
    /// Group that drugs point to through Drug.DrugGr_ID.
    /// </summary>
    [Serializable]
    public class DrugGroup : EMedBase
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance() { return new DrugGroup(); }
        public override string ToString() { return Name; }
    }
}
