/*
 * Title text with Gender; DataSourceBase prints the trimmed title before names.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Titlemaster
    {
        public int Id { get; set; }
        public string title { get; set; }
        public string Gender { get; set; }
    }
}
