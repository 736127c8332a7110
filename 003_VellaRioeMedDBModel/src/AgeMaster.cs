/*
 * Age list entry: a long id with its display name.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class AgeMaster
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
