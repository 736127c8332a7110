/*
 * Stores six int ratings, Global through Depression, for one ConsultId. No range is enforced, so
 * any int, including a negative one, can be stored, and all six start at 0.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class SelfAssmt : EMedBase
    {
        public string Id { get; set; }
        public string ConsultId { get; set; }
        public int Global { get; set; }
        public int Pain { get; set; }
        public int Fatigue { get; set; }
        public int Sleep { get; set; }
        public int Anxiety { get; set; }
        public int Depression { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new SelfAssmt();
        }
    }
}
