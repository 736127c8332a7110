/*
 * A serializable record of a string Name and group id plus four bool flags, all false until set,
 * with no logic.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Muscles : EMedBase
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string MuscleGroupId { get; set; }
        public bool HasLeft { get; set; }
        public bool HasRight { get; set; }
        public bool HasAxial { get; set; }
        public bool IsMM8 { get; set; }
        public override EMedBase GetNewInstance() { return new Muscles(); }
    }
}
