using System.Collections.Generic;
using System.Linq;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Hospital
{
    public partial class HospRoomCtrl
    {
        /// <summary>
        /// Lists the hospital's rooms by floor and room number, with their class and bed count.
        /// The hidden Id column is what a grid click reads.
        /// </summary>
        void LoadRooms()
        {
            using (var db = new eMedDBContext())
            {
                var rooms = (from r in db.DB.HospitalRooms
                             join f in db.DB.HospitalFloors on r.FloorId equals f.Id
                             join c in db.DB.HospitalRoomClasses on r.ClassId equals c.Id into cj
                             from c in cj.DefaultIfEmpty()
                             where f.HospitalId == _hospitalId
                             orderby f.Name, r.RoomNo
                             select new
                             {
                                 r.Id,
                                 Floor = f.Name,
                                 RoomNo = r.RoomNo,
                                 RoomClass = c.ClassName,
                                 Beds = db.DB.HospitalRoomBeds.Count(b => b.RoomId == r.Id)
                             }).ToList();
                eMedGrid1.DataGridView.DataSource = rooms;
            }
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }
    }
}
