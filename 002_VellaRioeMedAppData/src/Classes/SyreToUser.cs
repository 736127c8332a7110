using System;

namespace VellaRio.eMedAppData.Classes
{
    /// <summary>
    /// Serializable so a user record can be copied or stored as a whole; Password is held here as a
    /// plain string field.
    /// </summary>
    [Serializable]
    public class SyreToUser : EMedBase
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string USER_LEVEL { get; set; }
        public string USER_PHOTO { get; set; }
        public string USER_MENU { get; set; }
        public bool IsDisabled { get; set; }
        /// <summary>
        /// Returns a new, empty SyreToUser so base code can build records without knowing the
        /// concrete type.
        /// </summary>
        public override EMedBase GetNewInstance() { return new SyreToUser(); }

    }
}
