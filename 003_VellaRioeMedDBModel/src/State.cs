/*
 * Data class with Id, Name and an integer Country_Code field.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class State
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Country_Code { get; set; }
    }
}
