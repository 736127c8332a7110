/*
 * Sends text messages over two separate HTTP routes and writes their results to the database.
 * SendSmsToCloud reads its endpoint, credentials and an enable flag from the configuration table,
 * posts a JSON body built from the Message struct, and returns the response body. SendSms posts a
 * form-encoded request built from application settings and returns the HTTP status, keeping the
 * raw reply in responseId. LogSmsDetails appends a numbered log row, and UpdateConfirmationDetails
 * creates or updates an appointment confirmation. None of these methods calls another, so callers
 * choose the order.
 */
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Others
{
    public  class SmsHelper
    {

        /// <summary>
        /// Only SendSms sets this, after each successful call; being static, every call overwrites
        /// the previous value.
        /// </summary>
        public static string responseId { get; set; }
        public static string SenderId { get; set; }
        public static string UserName { get; set; }
        public static string Password { get; set; }

        /// <summary>
        /// Json.NET writes the public fields as JSON keys named Sms, Mobile, Patientname and
        /// Appointmentid, so renaming a field changes the payload the server receives.
        /// </summary>
        public struct Message<T1, T2, T3, T4>
        {
            public T1 Sms;
            public T2 Mobile;
            public T3 Patientname;
            public T4 Appointmentid;

            public Message(T1 Sms, T2 Mobile, T3 patientname, T4 appointmentid)
            {
                this.Sms = Sms;
                this.Mobile = Mobile;
                this.Patientname = patientname;
                this.Appointmentid = appointmentid;
            }
        }

        /// <summary>
        /// Returns the server's response body, or an empty string after a message box when the URL
        /// is missing, messaging is disabled or the request throws. For each setting, the first row
        /// with a matching Name wins.
        /// </summary>
        public static string SendSmsToCloud(string mobile, string message, string patientname, long appointmentid)
        {
            List<SyreToConfiguration> configs = null;
            using (var ctx = new eMedDBContext())
            {
                // All configuration rows are loaded at once, and the context is disposed before
                // the network call starts.
                configs = ctx.DB.SyreToConfigurations.ToList();
            }
            if (configs == null)
            {
                MessageBox.Show("why is syreto config null");
                return "";
            }
            var url = configs.Where(x => x.Name == "SMS_SERVER_URL").FirstOrDefault()?.Value;
            if(url == null)
            {
                MessageBox.Show("Please configure SMS url in SyreTo_Configuration table");
                return "";
            }
            var username = configs.Where(x => x.Name == "SMS_USER_NAME").FirstOrDefault()?.Value;
            var password = configs.Where(x => x.Name == "SMS_PASSWORD").FirstOrDefault()?.Value;
            // Only the exact string "1" enables sending; a missing row or any other value counts
            // as disabled.
            var enabled = configs.Where(x => x.Name == "IsMESSAGING_ENABLED").FirstOrDefault()?.Value == "1";
            if (!enabled)
            {
                MessageBox.Show("SMS not enabled.");
                return "";
            }
            try
            {
                // This sets TLS 1.2 for the whole process through ServicePointManager, not just
                // for this request.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url+"/api/sms/message");
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Headers.Add("username", username);
                httpWebRequest.Headers.Add("password", password);

                var msgobj = new Message<string, string, string, long>(message, mobile, patientname, appointmentid);
                var jsonmsg = JsonConvert.SerializeObject(msgobj);
                
                // ContentLength uses the UTF-8 byte count, so non-ASCII characters in a name or
                // message are counted correctly.
                var buffer = Encoding.UTF8.GetBytes(jsonmsg);
                httpWebRequest.ContentLength = buffer.Length;

                using (var stream = httpWebRequest.GetRequestStream())
                {
                    stream.Write(buffer, 0, buffer.Length);
                }

                // HttpWebRequest throws a WebException for error status codes, so such replies
                // reach the catch block and an empty string is returned.
                using (WebResponse response = httpWebRequest.GetResponse())
                {
                    using (Stream strReader = response.GetResponseStream())
                    {
                        StreamReader objReader = new StreamReader(strReader, Encoding.UTF8);
                        string responseBody = objReader.ReadToEnd();
                        return responseBody;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return "";
        }

        /// <summary>
        /// Returns the provider's HTTP status. Any SystemException raised inside the try block is
        /// shown to the user and reported as NotFound.
        /// </summary>
        public static HttpStatusCode SendSms(string mobile, string msg)
        {
            string To = mobile;
           
            // Keeps the last ten characters and prefixes 91; for example, "09876543210" becomes
            // "919876543210". Input shorter than ten characters makes Substring throw, and because
            // this line is outside the try block, the exception reaches the caller.
            string MobileNo = "91" + To.Substring((To.Length - 10), (10));
           

            // Only the message text is URL-encoded; the other fields are inserted into the form
            // body as they are.
            string message = HttpUtility.UrlEncode(msg);
            StringBuilder postData = new StringBuilder();
            postData.AppendFormat("EmailID={0}", System.Configuration.ConfigurationManager.AppSettings["SmsEmailID"]);
            postData.AppendFormat("&Password={0}", System.Configuration.ConfigurationManager.AppSettings["SmsPassword"]);
            postData.AppendFormat("&MobileNo={0}", MobileNo);
            postData.AppendFormat("&SenderID={0}", "ALERTS");
            postData.AppendFormat("&Message={0}", message);
            postData.AppendFormat("&ServiceName={0}", "PROMOTIONAL_HIGH");
            try
            {
                string Url = "http://smsapi.24x7sms.com/api_1.0/SendSMS.aspx";
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url);

                //Declare and Initialize encoding
                UTF8Encoding encoding = new UTF8Encoding();
                //Get the byte array
                byte[] byteArray = encoding.GetBytes(postData.ToString());
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = byteArray.Length;
                using (var stream = req.GetRequestStream())
                {
                    stream.Write(byteArray, 0, byteArray.Length);
                }
                // An error status throws a WebException, which derives from SystemException, so in
                // that case the method returns NotFound instead of the real code.
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();

                var sReader = new StreamReader(resp.GetResponseStream());
                string responseData = sReader.ReadToEnd();
                responseId = responseData;
                var responseString = responseData;
                var statusCode = resp.StatusCode;
                sReader.Close();
                resp.Close();
                return statusCode;

            }
            catch (SystemException ex)
            {
                MessageBox.Show(ex.Message.ToString());
                return HttpStatusCode.NotFound;
            }

        }

        /// <summary>
        /// Counts the existing rows with the same patient, appointment and delivery flag, and
        /// stores that count plus one. For example, two earlier undelivered rows give the new row a
        /// Count of 3. If Commit throws, the row is dropped along with the context.
        /// </summary>
        public static void LogSmsDetails(SmsDetail detail, string refId)
        {
            using (var ctx = new eMedDBContext())
            {
                int sentCount = ctx.DB.SMSLogs.Count(x => x.PatientId == detail.PatientId && x.AppointmentId == detail.AppointmentId && x.IsDelivered == detail.IsDelivered);
                SMSLog sms = new SMSLog();
                sms.AppointmentId = detail.AppointmentId;
                sms.PatientId = detail.PatientId;
                sms.Message = detail.Message;
                sms.ResponseId = refId;
                sms.SentBy = detail.ConfirmedBy;
                // The time is local, not UTC.
                sms.SentOn = DateTime.Now;
                sms.IsDelivered = detail.IsDelivered;
                sms.Count = sentCount + 1;
                ctx.DB.SMSLogs.Add(sms);
                try
                {
                    ctx.Commit();
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
        }
        /// <summary>
        /// Finds the first confirmation for the appointment, or creates one with method "SMS", the
        /// current time and the confirmer. In both cases the delivery status becomes Delivered, and
        /// an existing row keeps its original method, time and confirmer.
        /// </summary>
        public static void UpdateConfirmationDetails(SmsDetail detail)
        {
            using (var ctx = new eMedDBContext())
            {
                var confirmation = ctx.DB.AppointmentConfirmations.Where(x => x.AppointmentId == detail.AppointmentId).FirstOrDefault();
                if(confirmation == null)
                {
                    confirmation = new AppointmentConfirmation();
                    confirmation.AppointmentId = detail.AppointmentId;
                    confirmation.ConfirmationTime = DateTime.Now;
                    confirmation.ConfirmationMethod = "SMS";
                    confirmation.ConfirmedBy = detail.ConfirmedBy;
                    ctx.DB.AppointmentConfirmations.Add(confirmation);
                }
                confirmation.SmsDeliveryStatus = "Delivered";
                
                try
                {
                    ctx.Commit();
                }
                catch (Exception ex)
                {
                }
            }
        }
    }
}
