/*
 * A room number on a floor, with a class id for the room.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class HospitalRoom
    {
        public long Id { get; set; }
        public long FloorId { get; set; }
        public string RoomNo { get; set; }
        public long ClassId { get; set; }
    }
}
