/*
 * Two data classes: Muscle, with the HasLeft, HasRight, HasAxial and IsMM8 flags and an optional
 * MuscleGroupId, and MuscleGroup, which holds integer MinRange and MaxRange values.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class Muscle
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public Nullable<long> MuscleGroupId { get; set; }
        public bool HasLeft { get; set; }
        public bool HasRight { get; set; }
        public bool HasAxial { get; set; }
        public bool IsMM8 { get; set; }
    }

    public partial class MuscleGroup
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public int MinRange { get; set; }
        public int MaxRange { get; set; }
    }
}
