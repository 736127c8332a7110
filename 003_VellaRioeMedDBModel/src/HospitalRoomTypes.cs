/*
 * Three separate data classes, WardType, BedSiteType and RoomClass, each holding only an integer
 * Id and a Name.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class WardType
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public partial class BedSiteType
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public partial class RoomClass
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
