/*
 * Route names by Id; populateMedication fills its Route column from them.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Routemaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
