/*
 * Id and name pair for one entry in this dysmenorrhea lookup list.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class GyncDysmenorrheaMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
