/*
 * Lists a patient's invoices newest first and drives the two tabs below the list from the selected
 * row. A patient chosen by Init or by the search sets _patientId, and LoadInvoices rebuilds the
 * grid from the database. A row click passes its hidden Id to SelectInvoice, which points
 * AddChargeCnt and PaymentReceiveCnt at that invoice. Their OnInvoiceChanged events come back to
 * HandleInvoiceChanged, which reloads the list. _invoiceId is kept across reloads so the selected
 * row survives each rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Account
{
    /// <summary>
    /// Invoices of a patient picked with the patient search. The selected invoice's charges are
    /// edited with AddChargeCnt and its payments received with PaymentReceiveCnt; both report
    /// changes back so the totals in the list are reloaded.
    /// </summary>
    public partial class AccountInvoiceCnt : UserControl
    {
        /// <summary>
        /// Zero means no patient; LoadInvoices then shows the columns with no rows.
        /// </summary>
        private long _patientId;
        /// <summary>
        /// Zero means no invoice is selected, which keeps the tabs disabled.
        /// </summary>
        private long _invoiceId;

        public AccountInvoiceCnt()
        {
            InitializeComponent();
            // Read-only, single, full-row selection, so one click picks exactly one invoice.
            eMedGrid1.DataGridView.ReadOnly = true;
            eMedGrid1.DataGridView.MultiSelect = false;
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            eMedGrid1.DataGridView.CellClick += HandleInvoiceCellClick;
            addChargeCnt1.OnInvoiceChanged += HandleInvoiceChanged;
            paymentReceiveCnt1.OnInvoiceChanged += HandleInvoiceChanged;
        }

        /// <summary>
        /// Opens with the patient last chosen on any screen.
        /// </summary>
        public void Init()
        {
            searchControlHeaderDisplay1.LoadPatient();
            var pm = searchControlHeaderDisplay1.PatientMaster;
            long id;
            // Only an id that parses and differs from the current one resets the selection; coming
            // back to the same patient keeps the open invoice and its tabs as they were.
            if (pm != null && long.TryParse(pm.Id, out id) && id != _patientId)
            {
                _patientId = id;
                SelectInvoice(0);
            }
            // Runs in every case, so totals changed on other screens are shown again.
            LoadInvoices();
        }

        private void HandleOnSearchComplete(PatientMaster pm)
        {
            try
            {
                _patientId = long.Parse(pm.Id);
                // Clearing the invoice before the reload disables the tabs and leaves none of the
                // previous patient's rows selected.
                SelectInvoice(0);
                LoadInvoices();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadInvoices()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Id", typeof(long));
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Status");
            dt.Columns.Add("Total", typeof(decimal));
            dt.Columns.Add("Tax", typeof(decimal));
            dt.Columns.Add("Discount", typeof(decimal));
            dt.Columns.Add("Received", typeof(decimal));
            dt.Columns.Add("Balance", typeof(decimal));
            if (_patientId > 0)
            {
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    var list = ctx.DB.Invoices.Where(i => i.PatientId == _patientId).OrderByDescending(i => i.CreateDate).ToList();
                    foreach (var inv in list)
                    {
                        // Received comes from AmountReceived and Balance from NetAmount.
                        dt.Rows.Add(inv.Id, inv.CreateDate, inv.InvoiceStatus, inv.TotalAmount, inv.Tax, inv.Discount, inv.AmountReceived, inv.NetAmount);
                    }
                }
            }
            eMedGrid1.HeaderText = "No of invoices : ";
            eMedGrid1.DataGridView.DataSource = dt;
            // Id stays in the table for clicks and reselection but is not shown.
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
            foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
            {
                // The cast to long works because the Id column is typed long; every other row is
                // deselected, so no row stays selected when _invoiceId is zero.
                row.Selected = _invoiceId > 0 && (long)row.Cells["Id"].Value == _invoiceId;
            }
        }

        private void HandleInvoiceCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives row index -1 and is ignored.
            if (e.RowIndex < 0) return;
            try
            {
                SelectInvoice((long)eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Id"].Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Zero leaves the charge and payment tabs disabled until an invoice is chosen.
        /// </summary>
        private void SelectInvoice(long invoiceId)
        {
            _invoiceId = invoiceId;
            m_invoiceTabs.Enabled = invoiceId > 0;
            if (invoiceId <= 0) return;
            addChargeCnt1.InvoiceId = invoiceId;
            addChargeCnt1.Init();
            paymentReceiveCnt1.InvoiceId = invoiceId;
            paymentReceiveCnt1.Init();
        }

        private void HandleInvoiceChanged(long invoiceId)
        {
            try
            {
                LoadInvoices();
                // A new charge changes the balance the payment tab offers.
                if (invoiceId == _invoiceId) paymentReceiveCnt1.Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleNewInvoiceClick(object sender, EventArgs e)
        {
            try
            {
                if (_patientId <= 0)
                {
                    // Thrown so the catch below shows it as a message box.
                    throw new Exception("Please select a patient");
                }
                long userId = eMedContext.GetContext().SyreToUser.Id;
                long newId;
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    var inv = new VellaRio.eMedDB.Model.Invoice();
                    inv.PatientId = _patientId;
                    inv.InvoiceStatus = VellaRio.eMedAppData.Enums.InvoiceStatus.NOTSTARTED.ToString();
                    inv.CreateDate = DateTime.Now;
                    inv.CreatedBy = userId;
                    inv.UpdateDate = inv.CreateDate;
                    inv.UpdatedBy = userId;
                    ctx.DB.Invoices.Add(inv);
                    ctx.DB.SaveChanges();
                    // The Id is read after SaveChanges has written the new row.
                    newId = inv.Id;
                    ctx.Commit();
                }
                // Selecting before the reload lets LoadInvoices mark the new row as selected, and
                // enables its tabs.
                SelectInvoice(newId);
                LoadInvoices();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
