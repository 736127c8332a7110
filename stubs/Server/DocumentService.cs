// Stand-in for the server side of DocumentService.svc: documents kept in a folder under their PatientMedia id, visit reports as plain PDFs.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using VellaRio.syreToServiceBroker.DocumentService;

namespace SyreToServerStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    class DocumentService : IDocumentService
    {
        /// <summary>Report ids of the report list (004 ReportSource.ReportList), used when SyreToReport has no row of that name.</summary>
        static readonly Dictionary<string, int> ReportIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase) { { "CLINIC_REPORT", 1 }, { "DRUG_PRESCRIPTION", 2 } };
        static readonly string[] ImageExt = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };
        static readonly string[] AudioExt = { ".wav", ".mp3", ".wma", ".m4a", ".ogg" };

        readonly Store store;
        readonly object idLock = new object();

        public DocumentService(Store store) { this.store = store; }

        /// <summary>
        /// Stores the document under mediaId, or under a new PatientMedia row when mediaId is 0, and returns the id.
        /// MediaType is taken from the extension: 0 image, 2 audio, 1 anything else.
        /// </summary>
        public string UploadDocument(string username, string password, long locationID, long mediaId, long patientId, string docOriginalName, byte[] document, string mediaGroup)
        {
            string ext = Path.GetExtension(docOriginalName ?? "").ToLowerInvariant();
            if (mediaId == 0) mediaId = NewMedia(username, patientId, docOriginalName, MediaTypeOf(ext), mediaGroup);
            else if (store.HasDb)
                store.Execute("update PatientMedia set OriginalFileName = @p0, ServerFileName = @p1, UpdateDate = @p2, UpdatedBy = @p3 where Id = @p4",
                    docOriginalName, mediaId + ext, DateTime.Now, UserId(username), mediaId);
            WriteDocument(mediaId, ext, document ?? new byte[0]);
            return mediaId.ToString();
        }

        public byte[] GetDocumentById(string username, string password, long locationID, long patientMediaId)
        {
            string path = store.DocumentPath(patientMediaId);
            return path == null ? new byte[0] : File.ReadAllBytes(path);
        }

        public void DeleteDocument(string username, string password, long locationID, long patientMediaId)
        {
            string path = store.DocumentPath(patientMediaId);
            if (path != null) File.Delete(path);
            if (store.HasDb) store.Execute("delete from PatientMedia where Id = @p0", patientMediaId);
        }

        /// <summary>
        /// Returns the stored report of the visit, or (when refresh is set or none is stored) renders a PDF of the
        /// visit's ConsultFile and PatientMaster rows, stores it as a PatientMedia document and records it in PatientReport.
        /// </summary>
        public PatientMediaInfo GetReport(string username, string password, string reportName, long encounterId, bool refresh)
        {
            try
            {
                if (string.Equals(reportName, "RECEIPT_REPORT", StringComparison.OrdinalIgnoreCase)) return Receipt(username, encounterId, refresh);
                int reportId = ReportId(reportName);
                var existing = store.Query("select Id, PatientMediaId from PatientReport where VisitId = @p0 and ReportId = @p1", encounterId, reportId);
                long mediaId = existing.Rows.Count > 0 && existing.Rows[0]["PatientMediaId"] != DBNull.Value ? Convert.ToInt64(existing.Rows[0]["PatientMediaId"]) : 0;
                DateTime now = DateTime.Now;
                if (mediaId > 0 && !refresh && store.DocumentPath(mediaId) != null)
                    return new PatientMediaInfo { MediaIdk__BackingField = mediaId, UpdateDatek__BackingField = File.GetLastWriteTime(store.DocumentPath(mediaId)) };

                var visit = store.Query(@"select p.p_Code, p.p_firstName, p.p_middlename, p.p_lastname, p.p_sex, p.p_dob, c.P_id, c.Consult_No, c.Consult_Date,
                    c.Weight, c.Height, c.SystolicBP, c.DiastolicBP, c.Pulse, c.Respiration, c.OxygenSaturationPercentage, c.Consult_other, c.Consult_nextappointment
                    from ConsultFile c inner join PatientMaster p on p.Id = c.P_id where c.Id = @p0", encounterId);
                if (visit.Rows.Count == 0) throw new Exception("Visit " + encounterId + " not found");
                DataRow v = visit.Rows[0];
                long patientId = Convert.ToInt64(v["P_id"]);
                byte[] pdf = Pdf.Page(ReportLines(reportName, encounterId, v, now));

                if (mediaId > 0 && store.Query("select Id from PatientMedia where Id = @p0", mediaId).Rows.Count > 0)
                    store.Execute("update PatientMedia set UpdateDate = @p0, UpdatedBy = @p1 where Id = @p2", now, UserId(username), mediaId);
                else
                    mediaId = NewMedia(username, patientId, reportName + "_" + encounterId + ".pdf", 1, null);
                WriteDocument(mediaId, ".pdf", pdf);

                if (existing.Rows.Count > 0)
                    store.Execute("update PatientReport set PatientMediaId = @p0, UpdateDate = @p1 where Id = @p2", mediaId, now, existing.Rows[0]["Id"]);
                else
                    store.Execute("insert into PatientReport (PatientId, VisitId, ReportId, PatientMediaId, CreateDate, UpdateDate) values (@p0, @p1, @p2, @p3, @p4, @p4)",
                        patientId, encounterId, reportId, mediaId, now);
                return new PatientMediaInfo { MediaIdk__BackingField = mediaId, UpdateDatek__BackingField = now };
            }
            catch (Exception ex)
            {
                return new PatientMediaInfo { HasErrork__BackingField = true, Errork__BackingField = ex.Message, UpdateDatek__BackingField = DateTime.Now };
            }
        }

        /// <summary>
        /// Returns the stored receipt, or (when refresh is set or none is stored) renders a PDF of the PaymentReceipt row with its
        /// Invoice and PatientMaster rows and stores it as the patient's PatientMedia document RECEIPT_REPORT_{receipt id}.pdf.
        /// A receipt has no visit, so no PatientReport row is kept.
        /// </summary>
        PatientMediaInfo Receipt(string username, long receiptId, bool refresh)
        {
            string docName = "RECEIPT_REPORT_" + receiptId + ".pdf";
            var found = store.Scalar("select Id from PatientMedia where Name = @p0", docName);
            long mediaId = found == null || found == DBNull.Value ? 0 : Convert.ToInt64(found);
            DateTime now = DateTime.Now;
            if (mediaId > 0 && !refresh && store.DocumentPath(mediaId) != null)
                return new PatientMediaInfo { MediaIdk__BackingField = mediaId, UpdateDatek__BackingField = File.GetLastWriteTime(store.DocumentPath(mediaId)) };

            var receipt = store.Query(@"select r.ReceiptNo, r.CreateDate, r.Amount, r.PaymentMode, r.ChequeNo, r.ChequeDate, r.BranchName, r.Remarks, b.Name as Bank,
                i.Id as InvoiceId, i.PatientId, i.TotalAmount, i.Tax, i.Discount, i.AmountReceived, i.NetAmount, p.p_Code, p.p_firstName, p.p_middlename, p.p_lastname
                from PaymentReceipt r inner join Invoice i on i.Id = r.InvoiceId inner join PatientMaster p on p.Id = i.PatientId
                left join BankMaster b on b.Id = r.BankMasterId where r.Id = @p0", receiptId);
            if (receipt.Rows.Count == 0) throw new Exception("Receipt " + receiptId + " not found");
            DataRow v = receipt.Rows[0];
            var lines = new List<string>
            {
                "RECEIPT",
                "",
                "Receipt no: " + Text(v["ReceiptNo"]) + "   Date: " + Text(v["CreateDate"]),
                "Patient: " + PatientName(v) + "   Code: " + Text(v["p_Code"]),
                "",
                "Amount received: " + Text(v["Amount"]) + "   Payment mode: " + Text(v["PaymentMode"]),
            };
            if (Text(v["ChequeNo"]).Length > 0)
                lines.Add("Cheque no: " + Text(v["ChequeNo"]) + "   Date: " + Text(v["ChequeDate"]) + "   Bank: " + Text(v["Bank"]) + "   Branch: " + Text(v["BranchName"]));
            lines.Add("Remarks: " + Text(v["Remarks"]));
            lines.Add("");
            lines.Add("Invoice no: " + Text(v["InvoiceId"]) + "   Total: " + Text(v["TotalAmount"]) + "   Tax: " + Text(v["Tax"]) + "   Discount: " + Text(v["Discount"]));
            lines.Add("Received in all: " + Text(v["AmountReceived"]) + "   Balance: " + Text(v["NetAmount"]));
            lines.Add("");
            lines.Add("Generated " + now.ToString("dd MMM yyyy HH:mm"));

            if (mediaId > 0) store.Execute("update PatientMedia set UpdateDate = @p0, UpdatedBy = @p1 where Id = @p2", now, UserId(username), mediaId);
            else mediaId = NewMedia(username, Convert.ToInt64(v["PatientId"]), docName, 1, null);
            WriteDocument(mediaId, ".pdf", Pdf.Page(lines));
            return new PatientMediaInfo { MediaIdk__BackingField = mediaId, UpdateDatek__BackingField = now };
        }

        static string PatientName(DataRow v) => string.Join(" ", new[] { "p_firstName", "p_middlename", "p_lastname" }.Select(c => Text(v[c])).Where(x => x.Length > 0));

        static List<string> ReportLines(string reportName, long encounterId, DataRow v, DateTime now)
        {
            string name = PatientName(v);
            var lines = new List<string>
            {
                (reportName ?? "REPORT").Replace('_', ' '),
                "",
                "Patient: " + name + "   Code: " + Text(v["p_Code"]),
                "Sex: " + Text(v["p_sex"]) + "   Date of birth: " + Text(v["p_dob"]),
                "Visit no: " + Text(v["Consult_No"]) + "   Date: " + Text(v["Consult_Date"]) + "   Visit id: " + encounterId,
                "",
                "Weight: " + Text(v["Weight"]) + "   Height: " + Text(v["Height"]),
                "Blood pressure: " + Text(v["SystolicBP"]) + "/" + Text(v["DiastolicBP"]) + "   Pulse: " + Text(v["Pulse"]) + "   Respiration: " + Text(v["Respiration"]),
                "Oxygen saturation %: " + Text(v["OxygenSaturationPercentage"]),
                "Next appointment: " + Text(v["Consult_nextappointment"]),
                "Notes:"
            };
            lines.AddRange(Text(v["Consult_other"]).Replace("\r", "").Split('\n'));
            lines.Add("");
            lines.Add("Generated " + now.ToString("dd MMM yyyy HH:mm"));
            return lines;
        }

        static string Text(object o) => o == null || o == DBNull.Value ? "" : o is DateTime d ? d.ToString("dd MMM yyyy") : Convert.ToString(o).Trim();

        static int MediaTypeOf(string ext) => ImageExt.Contains(ext) ? 0 : AudioExt.Contains(ext) ? 2 : 1;

        int ReportId(string reportName)
        {
            var id = store.Scalar("select Id from SyreToReport where Name = @p0", reportName ?? "");
            if (id != null && id != DBNull.Value) return Convert.ToInt32(id);
            if (reportName != null && ReportIds.TryGetValue(reportName, out int known)) return known;
            throw new Exception("Unknown report " + reportName);
        }

        long UserId(string username)
        {
            var id = store.HasDb ? store.Scalar("select Id from SyreToUser where Username = @p0", username ?? "") : null;
            return id == null || id == DBNull.Value ? 0 : Convert.ToInt64(id);
        }

        /// <summary>A new PatientMedia row; without a database the next free id in the document folder.</summary>
        long NewMedia(string username, long patientId, string originalName, int mediaType, string mediaGroup)
        {
            if (!store.HasDb)
                lock (idLock)
                {
                    long id = Directory.GetFiles(store.DocDir).Select(f => long.TryParse(Path.GetFileNameWithoutExtension(f), out long n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
                    File.WriteAllBytes(Path.Combine(store.DocDir, id + ".new"), new byte[0]);
                    return id;
                }
            long user = UserId(username);
            DateTime now = DateTime.Now;
            return Convert.ToInt64(store.Scalar(@"insert into PatientMedia (PatientId, MediaType, Name, ServerFileName, Description, OriginalFileName, CreateDate, CreatedBy, UpdateDate, UpdatedBy, IsPrimary, MediaGroup)
                values (@p0, @p1, @p2, '', '', @p2, @p3, @p4, @p3, @p4, 0, @p5); select cast(scope_identity() as bigint)",
                patientId, mediaType, originalName ?? "", now, user, mediaGroup));
        }

        void WriteDocument(long id, string ext, byte[] data)
        {
            foreach (var old in Directory.GetFiles(store.DocDir, id + ".*")) File.Delete(old);
            File.WriteAllBytes(Path.Combine(store.DocDir, id + (string.IsNullOrEmpty(ext) ? ".bin" : ext)), data);
            if (store.HasDb) store.Execute("update PatientMedia set ServerFileName = @p0 where Id = @p1", id + (string.IsNullOrEmpty(ext) ? ".bin" : ext), id);
        }

        public IAsyncResult BeginUploadDocument(string username, string password, long locationID, long mediaId, long patientId, string docOriginalName, byte[] document, string mediaGroup, AsyncCallback callback, object asyncState)
            => Begin(() => UploadDocument(username, password, locationID, mediaId, patientId, docOriginalName, document, mediaGroup), callback, asyncState);
        public string EndUploadDocument(IAsyncResult result) => ((Task<string>)result).Result;
        public IAsyncResult BeginGetDocumentById(string username, string password, long locationID, long patientMediaId, AsyncCallback callback, object asyncState)
            => Begin(() => GetDocumentById(username, password, locationID, patientMediaId), callback, asyncState);
        public byte[] EndGetDocumentById(IAsyncResult result) => ((Task<byte[]>)result).Result;
        public IAsyncResult BeginDeleteDocument(string username, string password, long locationID, long patientMediaId, AsyncCallback callback, object asyncState)
            => Begin(() => { DeleteDocument(username, password, locationID, patientMediaId); return true; }, callback, asyncState);
        public void EndDeleteDocument(IAsyncResult result) => ((Task<bool>)result).Wait();
        public IAsyncResult BeginGetReport(string username, string password, string reportName, long encounterId, bool refresh, AsyncCallback callback, object asyncState)
            => Begin(() => GetReport(username, password, reportName, encounterId, refresh), callback, asyncState);
        public PatientMediaInfo EndGetReport(IAsyncResult result) => ((Task<PatientMediaInfo>)result).Result;

        static Task<T> Begin<T>(Func<T> work, AsyncCallback callback, object state)
        {
            var task = Task.Factory.StartNew(_ => work(), state);
            if (callback != null) task.ContinueWith(t => callback(t));
            return task;
        }
    }
}
