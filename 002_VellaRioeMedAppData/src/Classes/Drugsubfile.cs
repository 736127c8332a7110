/*
 * A serializable record with an int drug_id and drug_column, both 0 until set, plus three
 * free-text fields; it carries no logic.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Drugsubfile : EMedBase
    {
        public int drug_id { get; set; }
        public int drug_column { get; set; }
        public string drug_frequency { get; set; }
        public string drug_remark { get; set; }
        public string drug_note { get; set; }
        public override EMedBase GetNewInstance() { return new Drugsubfile(); }
    }
}
