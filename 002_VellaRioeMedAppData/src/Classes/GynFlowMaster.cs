/*
 * A serializable lookup row with an int id, whose ToString returns Name, or null when Name is
 * unset.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class GynFlowMaster : EMedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public override EMedBase GetNewInstance() { return new GynFlowMaster(); }
        public override string ToString() { return Name; }
    }
}
