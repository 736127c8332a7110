/*
 * Describes one symptom with a sympt_code, a Name, an int symptgr_ID and a DisplayOrder, plus
 * PROBABLE_RESULTS as free text; it displays as its Name.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Symptom : EMedBase
    {
        public string Id { get; set; }
        public string sympt_code { get; set; }
        public string Name { get; set; }
        public int symptgr_ID { get; set; }
        public int DisplayOrder { get; set; }
        public string PROBABLE_RESULTS { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new Symptom();
        }
        /// <summary>
        /// Returns Name unchanged, so an unnamed symptom shows as null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
