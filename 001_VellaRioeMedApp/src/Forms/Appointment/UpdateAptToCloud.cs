/*
 * Reads the appointments from today on from the local database, posts them to the server as one
 * JSON document and reads back the reply. UpdateAptToCloud keeps no state. SynApt queries,
 * serializes, posts and then optionally shows a message, in that order. Each call sends the whole
 * set from today on, not only the changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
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
    /// Sends the appointment book to the cloud. Constructing it has no side effects.
    /// </summary>
    public class UpdateAptToCloud
    {
        public UpdateAptToCloud()
        {

        }

        /// <summary>
        /// Posts the appointments from today on, shaped as AppointmentSynchModel, as JSON to the
        /// server's api/appointment/synch. With showSummary the user is told what was sent.
        /// Returns whether the server stored them; a failed request throws.
        /// </summary>
        public bool SynApt(bool showSummary)
        {
            List<AppointmentSynchModel> apts;
            // Today is midnight, so appointments earlier today are still sent.
            DateTime today = DateTime.Today;
            using (eMedDBContext ctx = new eMedDBContext())
            {
                var db = ctx.DB;
                // The patient join is inner, so entries with no matching patient are dropped.
                // Contact, facility and status are left joins, so clinic, status and mobile can be
                // null. The first ToList runs the query, so the trimming and the phone choice
                // happen in memory.
                apts = (from a in db.AppointmentEntries
                        join p in db.PatientMasters on a.PatientId equals p.Id
                        join c in db.PersonContacts on p.PersonContactId equals c.Id into cj
                        from c in cj.DefaultIfEmpty()
                        join f in db.FacilityMasters on a.LocationId equals f.Id into fj
                        from f in fj.DefaultIfEmpty()
                        join s in db.AptStatusMasters on a.AptStatusMasterId equals s.Id into sj
                        from s in sj.DefaultIfEmpty()
                        where a.APPOINT_DATE >= today
                        orderby a.APPOINT_DATE
                        select new { a.Id, p.p_firstName, p.p_lastname, a.APPOINT_TYPE_DESC, Clinic = f.Name, a.APPOINT_DATE, Status = s.Name, Mobile = c.Mobile1, a.Mobile_no })
                        .ToList()
                        .Select(a => new AppointmentSynchModel
                        {
                            ExternalId = a.Id,
                            PatientName = (a.p_firstName + " " + a.p_lastname).Trim(),
                            AppointmentType = (a.APPOINT_TYPE_DESC ?? "").Trim(),
                            ClinicName = a.Clinic,
                            AppointmentDate = a.APPOINT_DATE.Value,
                            AptStatus = a.Status,
                            PhoneNumber = string.IsNullOrWhiteSpace(a.Mobile) ? a.Mobile_no : a.Mobile
                        }).ToList();
            }

            // Trimming a trailing slash from RootAddress avoids a double slash before the api
            // path.
            string url = ServiceHelper.RootAddress.TrimEnd('/') + "/api/appointment/synch";
            // The list is wrapped in an appointments property. The public AptDate and AptTime
            // getters are serialized along with the stored properties.
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { appointments = apts }));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            // The length is the byte count of the UTF-8 body, which can exceed the character count
            // for non-ASCII names.
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            JObject reply;
            // GetResponse throws a WebException on error status codes and network failures, so
            // those cases never reach the status check.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                reply = JObject.Parse(reader.ReadToEnd());
            }
            // Only a status of "ok" counts as stored. A missing status field casts to null and
            // gives false.
            bool stored = (string)reply["status"] == "ok";

            if (showSummary)
            {
                // The list is ordered by date, so First and Last give the earliest and latest
                // appointment dates sent.
                string sent = apts.Count == 0 ? "No appointments from today on to send."
                    : apts.Count + " appointment(s) from " + apts.First().AptDate + " to " + apts.Last().AptDate + " sent to " + url + ".";
                MessageBox.Show(sent + "\n" + (stored ? "The server holds " + reply["stored"] + " appointment(s)." : "The server refused them: " + reply["message"]), "Synch");
            }
            return stored;
        }
    }
}
