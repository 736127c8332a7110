/*
 * Id and name pair for one exercise entry; nothing else is stored.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Exercise
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
