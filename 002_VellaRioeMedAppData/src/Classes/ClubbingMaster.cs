using System;

namespace VellaRio.eMedAppData.Classes
{
    /// <summary>
    /// Clubbing finding list item used by consultations, shown in Sequence order.
    /// </summary>
    [Serializable]
    public class ClubbingMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Sequence { get; set; }
        public override EMedBase GetNewInstance() { return new ClubbingMaster(); }
        public override string ToString() { return Name; }
    }
}
