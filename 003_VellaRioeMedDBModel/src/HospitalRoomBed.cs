/*
 * A bed number inside a room, given by its room id.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class HospitalRoomBed
    {
        public long Id { get; set; }
        public long RoomId { get; set; }
        public string BedNo { get; set; }
    }
}
