/*
 * Declares floor, name, type ids and flag properties of the partial HospitalRoom class; the three
 * type ids are non-nullable integers, and PatientNames is plain text.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class HospitalRoom
    {
        public long HospitalFloorId { get; set; }
        public string Name { get; set; }
        public int WardTypeId { get; set; }
        public int BedSiteTypeId { get; set; }
        public int RoomClassId { get; set; }
        public bool IsCritical { get; set; }
        public bool IsIsolate { get; set; }
        public bool IsVisible { get; set; }
        public bool HasTablet { get; set; }
        public string WardCode { get; set; }
        public string PatientNames { get; set; }
    }
}
