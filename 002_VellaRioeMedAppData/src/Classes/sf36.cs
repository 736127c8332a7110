using System;

namespace VellaRio.eMedAppData.Classes
{
    /// <summary>
    /// Serializable holder for one question text.
    /// </summary>
    [Serializable]
    public class sf36 : EMedBase
    {
        public int sf36_id { get; set; }
        public string sf36_question { get; set; }
        /// <summary>
        /// Returns an empty question with sf36_id 0.
        /// </summary>
        public override EMedBase GetNewInstance()
        {
            return new sf36();
        }
    }
}
