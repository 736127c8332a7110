/*
 * Id and name pair for one formulation in a lookup list.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class FormulationMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
