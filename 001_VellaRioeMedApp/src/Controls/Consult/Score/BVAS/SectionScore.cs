namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    /// <summary>
    /// Item counts of one BVAS/WG section (or of all of them), split by major/minor and by
    /// new-or-worse/persistent.
    /// </summary>
    public class SectionScore
    {
        public SectionScore(int newMajor, int newMinor, int persistentMajor, int persistentMinor)
        {
            NewMajor = newMajor;
            NewMinor = newMinor;
            PersistentMajor = persistentMajor;
            PersistentMinor = persistentMinor;
        }

        public int NewMajor { get; private set; }
        public int NewMinor { get; private set; }
        public int PersistentMajor { get; private set; }
        public int PersistentMinor { get; private set; }

        /// <summary>
        /// BVAS/WG: 3 points per major item and 1 per minor item, new/worse or persistent alike.
        /// </summary>
        public int Total
        {
            get { return 3 * (NewMajor + PersistentMajor) + NewMinor + PersistentMinor; }
        }
    }
}
