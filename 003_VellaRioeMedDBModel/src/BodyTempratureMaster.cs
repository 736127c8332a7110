/*
 * Body temperature list entry pairing an integer id with a name.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class BodyTempratureMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
