using System.Windows.Forms;
using VellaRio.eMedDB.Model;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Spring.Rest.Client;
using Spring.Http.Converters.Json;
using Encoding = System.Text.Encoding;
using Spring.Http;
using System.Text;

namespace VellaRio.eMedApp.Forms.Appointment
{
    /// <summary>
    /// Holds no members or state, so constructing it has no side effects.
    /// </summary>
    public class UpdateAptToCloud
    {
        public UpdateAptToCloud()
        {

        }
    }
}
