/*
 * Data class keyed by a string Range_id that ties a lab test id to a sex and an age band, with a
 * range stored both as text and as numbers.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class NormalRange
    {
        public int labtest_id { get; set; }
        public string sex { get; set; }
        public string normalrange { get; set; }
        public double rangefrom { get; set; }
        public double rangeto { get; set; }
        public int agefrom { get; set; }
        public int ageto { get; set; }
        public string Range_id { get; set; }
    }
}
