/*
 * Holds one option row keyed by the strings score_type, question_no and subquestion_no, with an
 * option_title, an int option_no, a Double option_score and an int scoresub_id.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class scoresubfile : EMedBase
    {
        public string score_type { get; set; }
        /// <summary>
        /// question_no and subquestion_no are strings, so text ordering puts "10" before "2".
        /// </summary>
        public string question_no { get; set; }
        public string subquestion_no { get; set; }
        public string option_title { get; set; }
        public int option_no { get; set; }
        public Double option_score { get; set; }
        public int scoresub_id { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new scoresubfile();
        }
    }
}
