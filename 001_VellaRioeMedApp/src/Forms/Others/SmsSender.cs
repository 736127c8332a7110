/*
 * Lists the appointments of one day and sends a confirmation SMS for each selected one.
 * HandleLoadClick runs on Load, when the date changes and on Refresh. It queries that day's
 * appointments, keeps one SmsDetail per appointment id in _details and binds a list of
 * SmsCredential rows to the grid. HandleSendClick reads the configuration and fills the SMS
 * template for each selected row. It sends the message through SmsHelper and, on a successful
 * reply, logs it, updates the confirmation and shows the row as Delivered. Both handlers share
 * _details, so a send works from the most recent load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json.Linq;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Others
{
    /// <summary>
    /// Confirms a day's appointments by SMS: lists them (tomorrow first) and sends the SMS template
    /// to the selected patients through SmsHelper, logging each message and marking the
    /// appointment confirmed.
    /// </summary>
    public partial class SmsSender : KryptonForm
    {
        /// <summary>
        /// Keyed by appointment id. It is replaced as a whole on each load and read by
        /// HandleSendClick for the rows the user selected.
        /// </summary>
        private Dictionary<long, SmsDetail> _details = new Dictionary<long, SmsDetail>();

        public SmsSender()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            eMedGrid1.DataGridView.MultiSelect = true;
            eMedGrid1.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The list opens on tomorrow's appointments.
            m_dateDT.Value = DateTime.Today.AddDays(1);
        }

        void HandleLoadClick(object sender, EventArgs e)
        {
            // The date is set in the constructor; loading waits for the window.
            if (!IsHandleCreated) return;
            try
            {
                // The day range is half-open. For 14 Jun, it covers 14 Jun 00:00 up to but not
                // including 15 Jun 00:00, and any time part in the picker is dropped.
                DateTime day = m_dateDT.Value.Date, next = day.AddDays(1);
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    var db = ctx.DB;
                    // The left joins keep appointments that have no contact, clinic, physician or
                    // confirmation record. The patient join is inner, so an appointment whose
                    // patient is missing is not listed.
                    var apts = (from a in db.AppointmentEntries
                                join p in db.PatientMasters on a.PatientId equals p.Id
                                join c in db.PersonContacts on p.PersonContactId equals c.Id into cj
                                from c in cj.DefaultIfEmpty()
                                join f in db.FacilityMasters on a.LocationId equals f.Id into fj
                                from f in fj.DefaultIfEmpty()
                                join u in db.SyreToUsers on a.PhysicianUserId equals u.Id into uj
                                from u in uj.DefaultIfEmpty()
                                join k in db.AppointmentConfirmations on a.Id equals k.AppointmentId into kj
                                from k in kj.DefaultIfEmpty()
                                where a.APPOINT_DATE >= day && a.APPOINT_DATE < next
                                orderby a.APPOINT_DATE
                                select new
                                {
                                    a.Id, PatientId = p.Id, p.p_firstName, p.p_lastname, a.APPOINT_DATE,
                                    Mobile = c.Mobile1, a.Mobile_no, Clinic = f.Name, f.ReceiptAddress,
                                    Physician = u.Name, Status = k.SmsDeliveryStatus
                                }).ToList();

                    // The current user is recorded as the confirmer on every detail.
                    int me = (int)eMedContext.GetContext().SyreToUser.Id;
                    _details = new Dictionary<long, SmsDetail>();
                    var rows = new List<SmsCredential>();
                    foreach (var a in apts)
                    {
                        // The contact is the patient's stored mobile when present, otherwise the
                        // number on the appointment itself. APPOINT_DATE is read with .Value
                        // because the date filter only lets dated rows through.
                        var detail = new SmsDetail
                        {
                            AppointmentId = a.Id,
                            PatientId = a.PatientId,
                            PatientName = (a.p_firstName + " " + a.p_lastname).Trim(),
                            AppointmentDate = a.APPOINT_DATE.Value,
                            Contact = string.IsNullOrWhiteSpace(a.Mobile) ? a.Mobile_no : a.Mobile,
                            Physician = a.Physician,
                            Clinic = a.Clinic,
                            ClinicAddress = a.ReceiptAddress,
                            ConfirmedBy = me
                        };
                        // If the confirmation join yields two rows for one appointment, the second
                        // detail replaces the first here while the grid lists both rows.
                        _details[a.Id] = detail;
                        rows.Add(new SmsCredential
                        {
                            AppointmentId = a.Id,
                            PatientId = a.PatientId,
                            PatientName = detail.PatientName,
                            AppointmentDate = detail.AppointmentDate,
                            Contact = detail.Contact,
                            SmsDeliveryStatus = a.Status
                        });
                    }
                    // The grid is bound to SmsCredential objects, which HandleSendClick gets back
                    // through DataBoundItem.
                    eMedGrid1.DataGridView.DataSource = rows;
                }
                // The ids stay in the bound rows for sending but are hidden from view.
                eMedGrid1.SetInvisibleCols(new List<string> { "PatientId", "AppointmentId" });
            }
            catch (Exception ex)
            {
                // Any load failure is shown as a message, and the grid keeps its previous rows
                // because the new source is not bound.
                MessageBox.Show(ex.Message);
            }
        }

        void HandleSendClick(object sender, EventArgs e)
        {
            // Rows that are not bound to a SmsCredential are skipped.
            var rows = eMedGrid1.DataGridView.SelectedRows.Cast<DataGridViewRow>()
                .Select(r => r.DataBoundItem as SmsCredential).Where(r => r != null).ToList();
            if (rows.Count == 0)
            {
                MessageBox.Show("Please select the appointments to confirm");
                return;
            }
            List<SyreToConfiguration> configs;
            using (eMedDBContext ctx = new eMedDBContext())
            {
                configs = ctx.DB.SyreToConfigurations.ToList();
            }
            // Looks up a setting by name, ignoring case. It returns null when no setting has that
            // name, and the first value when several do.
            Func<string, string> config = name => configs.Where(x => x.Name.ToLower() == name.ToLower()).Select(x => x.Value).FirstOrDefault();
            string template = config("SMS_TEMPLATE");
            // Sending needs messaging set to exactly "1", a server URL and a template; otherwise
            // nothing is sent.
            if (config("IsMESSAGING_ENABLED") != "1" || string.IsNullOrWhiteSpace(config("SMS_SERVER_URL")) || string.IsNullOrWhiteSpace(template))
            {
                MessageBox.Show("SMS is not set up: enable messaging and set SMS_SERVER_URL and SMS_TEMPLATE in the configuration.");
                return;
            }

            int sent = 0;
            var failed = new List<string>();
            Cursor = Cursors.WaitCursor;
            foreach (SmsCredential row in rows)
            {
                // Uses the detail captured at load, but the contact is taken from the bound row,
                // so the number used is the row's value at send time.
                SmsDetail detail = _details[row.AppointmentId];
                detail.Contact = row.Contact;
                // A row without a number is reported as not sent and skipped.
                if (string.IsNullOrWhiteSpace(detail.Contact))
                {
                    failed.Add(row.PatientName + " (no mobile number)");
                    continue;
                }
                detail.Message = FillTemplate(template, detail);
                string refId = null;
                // A send counts only when the reply parses as JSON with status "success". An
                // exception from the send or the parse, or any other status, leaves refId null,
                // and the patient is listed as not sent.
                try
                {
                    JObject reply = JObject.Parse(SmsHelper.SendSmsToCloud(detail.Contact, detail.Message, detail.PatientName, detail.AppointmentId));
                    if ((string)reply["status"] == "success") refId = (string)reply["id"];
                }
                catch (Exception)
                {
                }
                if (refId == null)
                {
                    failed.Add(row.PatientName);
                    continue;
                }
                // Logging and the confirmation update happen only after a successful send, using
                // the reference id from the reply.
                detail.IsDelivered = true;
                SmsHelper.LogSmsDetails(detail, refId);
                SmsHelper.UpdateConfirmationDetails(detail);
                row.SmsDeliveryStatus = "Delivered";
                sent++;
            }
            Cursor = Cursors.Default;
            // Redraws the grid so the new Delivered status shows.
            eMedGrid1.DataGridView.Refresh();
            // For example, three selected rows, one without a mobile and one refused, give "1 SMS
            // sent", then "Not sent : " with both names, the first tagged "(no mobile number)".
            MessageBox.Show(sent + " SMS sent" + (failed.Count > 0 ? "\nNot sent : " + string.Join(", ", failed) : ""));
        }

        /// <summary>
        /// Fills the template's placeholders as the SMS popup does.
        /// </summary>
        static string FillTemplate(string template, SmsDetail detail)
        {
            // "[AppointmentDate]" becomes the day and short month, such as "14 Jun".
            // "[AppointmentDateTime]" does not contain "[AppointmentDate]" because of the closing
            // bracket, so it survives until the last Replace, which writes the date in the default
            // date-time format. A null physician, clinic or address removes its placeholder.
            return template.Replace("[AppointmentDate]", detail.AppointmentDate.ToString("dd MMM"))
                .Replace("[PhysicianName]", detail.Physician)
                .Replace("[ClinicName]", detail.Clinic)
                .Replace("[ClinicAddress]", detail.ClinicAddress)
                .Replace("[AppointmentDateTime]", detail.AppointmentDate.ToString());
        }
    }
}
