/*
 * Holds one test result line. coult_id is an int, the same type as CoulterMain.Coult_id, and
 * TestResult is stored as text, not as a number.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class CoulterSub : EMedBase
    {
        public int coult_id { get; set; }
        public string testname { get; set; }
        public string TestResult { get; set; }
        public int testId { get; set; }
        public int groupno { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new CoulterSub();
        }
    }
}
