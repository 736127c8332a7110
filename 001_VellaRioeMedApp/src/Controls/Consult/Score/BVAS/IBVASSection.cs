/*
 * Exposes a named section's four integer counts, split by Major or Minor and by NewWorst or
 * Persistent.
 */
using System;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    public interface IBVASSection
    {
        int MajorNewWorst { get; }
        int MinorNewWorst { get; }

        int MajorPersistent { get; }
        int MinorPersistent { get; }

        String Name { get; }
    }
}
