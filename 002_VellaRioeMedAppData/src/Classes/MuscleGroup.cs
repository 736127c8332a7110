/*
 * Names one muscle group with an int MinRange and MaxRange; nothing here checks that MinRange is
 * at most MaxRange.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class MuscleGroup : EMedBase
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int MinRange { get; set; }
        public int MaxRange { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new MuscleGroup();
        }
    }
}
