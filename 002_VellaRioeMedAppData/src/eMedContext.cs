/*
 * Holds application-wide state in one shared instance: facility, user records, roles, main form, a
 * session table, an event bus and the service root address. The private constructor means callers
 * reach the instance only through GetContext. Settable properties stay null until callers assign
 * them.
 */
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB.Model;
using VellaRio.syreToServiceBroker.AuthenticationSvc;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using static VellaRio.eMedAppData.EventBus;

namespace VellaRio.eMedAppData
{
    public class eMedContext
    {
        /// <summary>
        /// Built once when the type is first used, so every GetContext call returns this same
        /// object.
        /// </summary>
        private static readonly eMedContext _context = CreateContext();
        private EventBus _eventBus;
        /// <summary>
        /// Untyped key/value store exposed as Session, so readers must cast the values they get.
        /// </summary>
        Hashtable _hashTable = new Hashtable();
        
        private eMedContext()
        {
            _eventBus = new EventBus();
        }

        public string DateTimeFormat
        {
            get {
                // Uses a 12-hour clock with an AM/PM marker, so the tt part is needed to tell
                // morning from afternoon.
                return "dd-MM-yyyy hh:mm:ss tt";
            }
        }

        public string DateFormat
        {
            get
            {
                return "dd-MM-yyyy";
            }
        }
        static eMedContext CreateContext ()
        {
            return new eMedContext ();
        }
        public Hashtable Session
        {
            get
            {
                return _hashTable;
            }
        }
        public FacilityMaster Facility { get; set; }
        public SyreToUser SyreToUser { get; set; }

        public List<int> UserRoles { get; set; }

        public static eMedContext GetContext()
        {
            return _context;
        }

        public IMainForm MainForm { get; set; }

        public EventBus EventBus
        {
            get
            {
                return _eventBus;
            }
        }
        public User User { get; set; }
        public UserModel UserModel { get; set; }
        public string RootAddress { get; set; }
        public string DocServiceUrl
        {
            get
            {
                // RootAddress must be set first, because Path.Combine throws on null. If
                // RootAddress has no trailing separator, the platform's directory separator is
                // inserted.
                return Path.Combine(RootAddress, "docservice.svc");
            }
        }
    }
}
