/*
 * A serializable record pairing a text normalrange with numeric rangefrom/rangeto and
 * agefrom/ageto bounds; nothing here checks that each from value is at most its to value.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class NormalRange : EMedBase
    {
        public int labtest_id { get; set; }
        public string sex { get; set; }
        public string normalrange { get; set; }
        public double rangefrom { get; set; }
        public double rangeto { get; set; }
        public int agefrom { get; set; }
        public int ageto { get; set; }
        public string Range_id { get; set; }
        public override EMedBase GetNewInstance() { return new NormalRange(); }
    }
}
