/*
 * Id and name pair for one exercise type; nothing else is stored.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Exercisetype
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
