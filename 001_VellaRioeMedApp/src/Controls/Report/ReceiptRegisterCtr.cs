/*
 * Builds a register of the numbered payment receipts created between two picked dates, both days
 * included. Each receipt's patient is found through its invoice, and a one-row summary holds the
 * receipt count and the amount total. Both datasets go to an RDLC report. The pickers start at
 * today and Init has nothing to prepare. Any error is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Report
{
    /// <summary>
    /// Register of the numbered receipts created in a date range, with their total.
    /// </summary>
    public partial class ReceiptRegisterCtr : UserControl
    {
        public ReceiptRegisterCtr()
        {
            InitializeComponent();
            // Both pickers start on today, so the first report covers a single day.
            m_fromDT.Value = m_toDT.Value = DateTime.Today;
        }

        public void Init()
        {
        }

        private void HandleShowClick(object sender, EventArgs e)
        {
            try
            {
                // Taking only the Date part drops any time the pickers carry.
                DateTime from = m_fromDT.Value.Date;
                DateTime to = m_toDT.Value.Date;
                // Equal dates are allowed, giving a one-day register.
                if (to < from)
                {
                    MessageBox.Show("To date can't be less than from date");
                    return;
                }
                // The range runs up to the exclusive midnight after the to-date, so receipts made
                // late on that day are included. For example, from = to = D covers D 00:00 up to
                // D+1 00:00.
                DateTime until = to.AddDays(1);
                var rows = new List<ReceiptRegisterRow>();
                using (eMedDBContext db = new eMedDBContext())
                {
                    var DB = db.DB;
                    // Only receipts with a ReceiptNo above 0 are listed, ordered by number. A
                    // receipt with no CreateDate fails both date comparisons and is left out.
                    var receipts = DB.PaymentReceipts.Where(r => r.ReceiptNo > 0 && r.CreateDate >= from && r.CreateDate < until)
                        .OrderBy(r => r.ReceiptNo).ToList();
                    var invIds = receipts.Select(r => r.InvoiceId).Distinct().ToList();
                    // Two batched lookups map each invoice to its patient id and each patient id
                    // to its patient, instead of querying per receipt.
                    var invoices = DB.Invoices.Where(i => invIds.Contains(i.Id)).ToList().ToDictionary(i => i.Id, i => i.PatientId);
                    var patIds = invoices.Values.Distinct().ToList();
                    var patients = DB.PatientMasters.Where(p => patIds.Contains(p.Id)).ToList().ToDictionary(p => p.Id);
                    foreach (var r in receipts)
                    {
                        long patId;
                        VellaRio.eMedDB.Model.PatientMaster pat = null;
                        // A missing invoice or patient leaves the code and name blank, but the
                        // receipt and its amount still count.
                        if (invoices.TryGetValue(r.InvoiceId, out patId)) patients.TryGetValue(patId, out pat);
                        rows.Add(new ReceiptRegisterRow
                        {
                            ReceiptNo = r.ReceiptNo,
                            Date = r.CreateDate == null ? "" : r.CreateDate.Value.ToString("dd/MM/yyyy"),
                            PatientCode = pat == null ? "" : (pat.p_Code ?? "").Trim(),
                            PatientName = pat == null ? "" : string.Join(" ", new[] { pat.p_firstName, pat.p_middlename, pat.p_lastname }.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim())),
                            PaymentMode = (r.PaymentMode ?? "").Trim(),
                            Advance = r.IsAdvance ? "Yes" : "",
                            Amount = r.Amount
                        });
                    }
                }
                // Count and Total come from the listed rows, so an empty range gives 0 receipts
                // and a total of 0.
                var summary = new ReceiptRegisterSummary
                {
                    FromDate = from.ToString("dd/MM/yyyy"),
                    ToDate = to.ToString("dd/MM/yyyy"),
                    Receipts = rows.Count,
                    Total = rows.Sum(r => r.Amount)
                };
                // The export name carries both dates as yyyyMMdd. The summary is wrapped in a
                // one-element array to form a single-row dataset.
                ReportHostBase.ShowReport(reportViewer1, "VellaRio.eMedApp.Controls.Report.ReceiptRegister.rdlc", "RECEIPT_REGISTER",
                    "receipts_" + from.ToString("yyyyMMdd") + "_" + to.ToString("yyyyMMdd"),
                    new ReportDataSource("ReceiptSummaryDS", new[] { summary }),
                    new ReportDataSource("ReceiptDS", rows));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }

    /// <summary>
    /// One register line for ReceiptDS. Amount stays a decimal so the summary can total it.
    /// </summary>
    public class ReceiptRegisterRow
    {
        public int ReceiptNo { get; set; }
        public string Date { get; set; }
        public string PatientCode { get; set; }
        public string PatientName { get; set; }
        public string PaymentMode { get; set; }
        public string Advance { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// The single row given to ReceiptSummaryDS.
    /// </summary>
    public class ReceiptRegisterSummary
    {
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public int Receipts { get; set; }
        public decimal Total { get; set; }
    }
}
