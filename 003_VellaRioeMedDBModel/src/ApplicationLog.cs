/*
 * Log row type whose only field here is its long Id.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class ApplicationLog
    {
        public long Id { get; set; }
    }
}
