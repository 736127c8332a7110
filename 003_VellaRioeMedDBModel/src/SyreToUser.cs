/*
 * Data class for a user account: display name, username, password, level, photo and menu strings,
 * and an IsDisabled flag.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class SyreToUser
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string USER_LEVEL { get; set; }
        public string USER_PHOTO { get; set; }
        public string USER_MENU { get; set; }
        public bool IsDisabled { get; set; }
    }
}
