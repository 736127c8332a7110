/*
 * Join row linking a long UserId to an int RoleId, with navigations to the SyreToUser and
 * SyreToRole rows.
 */
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedDB.Model
{
    public class UserRole
    {
        public int Id { get; set; }
        public long UserId { get; set; }
        public int RoleId { get; set; }
        public virtual SyreToRole SyreToRole { get; set; }
        public virtual SyreToUser SyreToUser { get; set; }
    }
}
