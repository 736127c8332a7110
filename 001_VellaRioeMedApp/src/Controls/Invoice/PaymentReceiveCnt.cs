/*
 * A user control that records payments against one invoice: Init fills the mode and cheque-status
 * lists, then Refresh loads the invoice's receipts into the grid and resets the entry form.
 * Double-clicking a grid row loads that receipt into the form and switches to update mode, tracked
 * by _paymentView. Receive and Delete each work inside one eMedDBContext: they write the receipt,
 * recompute the invoice's AmountReceived and NetAmount, save, call Refresh, then Commit.
 * OnInvoiceChanged is raised after each successful change so the host can reload the invoice.
 * InvoiceId must be set before Init, since every query filters on it.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedApp.Common;
using Enums = VellaRio.eMedAppData.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Invoice {
    public partial class PaymentReceiveCnt :  UserControl {
        /// <summary>
        /// Id of the invoice whose receipts are shown; every query and every new receipt uses it.
        /// </summary>
        long _invoiceId;
        /// <summary>
        /// Null means the form creates a new receipt; otherwise it holds the grid row being edited,
        /// and Receive and Delete act on its Id.
        /// </summary>
        PaymentView _paymentView;

        /// <summary>
        /// Handlers get the id of the invoice whose receipts or totals just changed.
        /// </summary>
        public delegate void InvoiceChanged(long invoiceId);
        public event InvoiceChanged OnInvoiceChanged;

  
        public PaymentReceiveCnt() {
            InitializeComponent();
            // The grid's inner DataGridView is wired here because the designer only exposes the
            // wrapper control.
            this.eMedGrid1.DataGridView.CellDoubleClick += HandleOnCellDoubleClicl;
        }

        private void HandleOnCellDoubleClicl(object sender, DataGridViewCellEventArgs e) {
            // A negative RowIndex is the header row, which has no bound PaymentView.
            if (e.RowIndex < 0) return;
            try
            {
                DataGridView view = sender as DataGridView;
                DataGridViewRow row = view.Rows[e.RowIndex];
                PaymentView pv = row.DataBoundItem as PaymentView;
                
                PaymentReceipt inv = null;
                using (eMedDBContext db = new eMedDBContext())
                {
                    // Only the Id is taken from the grid row; the full receipt, with its cheque
                    // fields, is reread from the database.
                    inv = (from i in db.DB.PaymentReceipts
                           where i.Id == pv.Id
                           select i).FirstOrDefault();
                }

                this.m_amountTB.Text = inv.Amount.ToString();
                this.m_remarksTB.Text = inv.Remarks;
                this.m_advanceCB.Checked = inv.IsAdvance;
                // The list holds PaymentMode enum values while the receipt stores a string, so
                // items are matched by ToString; with no match the current selection stays.
                foreach (object o in this.m_paymentmodeDD.Items)
                {
                    if (o.ToString() == inv.PaymentMode)
                    {
                        this.m_paymentmodeDD.SelectedItem = o;
                        break;
                    }
                }

                // Cheque details are restored only when a cheque number was stored; otherwise the
                // cheque fields keep whatever they held before.
                if (!string.IsNullOrEmpty(inv.ChequeNo))
                {
                    // Banks are matched by Id; the placeholder has Id -1, so it matches no stored
                    // bank.
                    foreach (BankMaster b in this.m_bankDD.Items)
                    {
                        if (b.Id == inv.BankMasterId)
                        {
                            this.m_bankDD.SelectedItem = b;
                            break;
                        }
                    }

                    foreach (object o in this.m_checkStatusDD.Items)
                    {
                        if (o.ToString() == inv.ChequeStatus)
                        {
                            this.m_checkStatusDD.SelectedItem = o;
                            break;
                        }
                    }

                    this.m_chequeNoTB.Text = inv.ChequeNo;
                    this.m_chequeGB.Visible = true;
                    // A null ChequeDate leaves the picker at its current value.
                    if(inv.ChequeDate.HasValue) this.m_cheqDate.Value = inv.ChequeDate.Value;
                    this.m_branchNameTB.Text = inv.BranchName;
                }

                // From here on Receive updates this receipt instead of adding one, until Refresh
                // clears _paymentView.
                this.m_deleteBT.Visible = true;
                this.m_addBT.Text = "Update";
                this._paymentView = pv;

            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public long InvoiceId
        {
            get
            {
                return this._invoiceId;
            }

            set {
                this._invoiceId = value;
            }
        }

        public void Init()
        {
            // The grid appends the row count after this text, since AddCount is set in the
            // designer.
            eMedGrid1.HeaderText = "No of payments : ";

            // The Count checks let Init run more than once without adding the items twice.
            if(this.m_paymentmodeDD.Items.Count == 0)
            {
                this.m_paymentmodeDD.Items.Add(Enums.PaymentMode.CASH);
                this.m_paymentmodeDD.Items.Add(Enums.PaymentMode.CHEQUE);
                this.m_paymentmodeDD.Items.Add(Enums.PaymentMode.CREDIT);
                this.m_paymentmodeDD.Items.Add(Enums.PaymentMode.OTHER);
                // Selecting CASH raises HandlePaymentModeChanged, which hides the cheque group.
                this.m_paymentmodeDD.SelectedIndex = 0;
            }

            if(this.m_checkStatusDD.Items.Count == 0)
            {
                this.m_checkStatusDD.Items.Add(Enums.ChequeStatusMaster.DEPOSITED);
                this.m_checkStatusDD.Items.Add(Enums.ChequeStatusMaster.CLEARED);
                this.m_checkStatusDD.Items.Add(Enums.ChequeStatusMaster.BOUNCED);
                this.m_checkStatusDD.Items.Add(Enums.ChequeStatusMaster.RECEIVED);

                this.m_checkStatusDD.SelectedIndex = 0;
            }

            using (eMedDBContext emed = new eMedDBContext())
            {
                Refresh(emed);
            }
        }

        private void FillBank(eMedDBContext db)
        {
            // The list is loaded only when empty, so AddBankClick clears it first to force a
            // reload.
            if(this.m_bankDD.Items.Count == 0)
            {
                // Index 0 is always this placeholder with Id -1; Validate rejects it for cheques
                // and Receive never stores its Id.
                BankMaster bb = new BankMaster();
                bb.Id = -1;
                bb.Name = "--select bank--";
                this.m_bankDD.Items.Add(bb);

                foreach(BankMaster bank in db.DB.BankMasters)
                {
                    this.m_bankDD.Items.Add(bank);
                }
            }
            this.m_bankDD.SelectedIndex = 0;
        }

        private void Refresh(eMedDBContext emed)
        {
            eMedEntities db = emed.DB;
            // The projection leaves out the cheque fields, so the grid shows only mode, dates,
            // remarks, amount and Id.
            IQueryable<PaymentView> paymentViews = from i in db.PaymentReceipts
                                                   where i.InvoiceId == _invoiceId
                                                   select new PaymentView()
                                                   {
                                                       PaymentMode = i.PaymentMode,
                                                       ReceiptDate = i.CreateDate,
                                                       ModifiedDate = i.UpdateDate,
                                                       Remarks = i.Remarks,
                                                       Amount = i.Amount,
                                                       Id = i.Id
                                                   };

            List<PaymentView> list = paymentViews.ToList();
            this.eMedGrid1.DataGridView.DataSource = list;


            VellaRio.eMedDB.Model.Invoice inv = (from i in db.Invoices where i.Id == this._invoiceId select i).FirstOrDefault();
            // The amount box is prefilled with the invoice's NetAmount; after the recomputation in
            // Receive this is the balance still owed.
            this.m_amountTB.Text = inv.NetAmount.ToString();
            List<string> cols = new List<string>();
            cols.Add("Id");
            // Id stays bound for double-click and printing but is hidden from the user.
            this.eMedGrid1.SetInvisibleCols(cols);
            // Clearing _paymentView and restoring the Receive caption returns the form to
            // new-receipt mode after every load, save or delete.
            this._paymentView = null;
            this.m_deleteBT.Visible = false;
            this.m_addBT.Text = "Receive";
            this.m_paymentmodeDD.SelectedIndex = 0;
            this.m_remarksTB.Text = "";
            this.m_chequeNoTB.Text = "";
            this.m_branchNameTB.Text = "";
            this.m_chequeGB.Visible = false;
            FillBank(emed);
        }

        private void AddBankClick(object sender, EventArgs e)
        {
          
            // The bank form is modal, so the list reload below runs only after it closes.
            Forms.Master.BankMasterForm bf = new Forms.Master.BankMasterForm();
            bf.ShowDialog();

            using (eMedDBContext db = new eMedDBContext())
            {
                this.m_bankDD.Items.Clear();
                FillBank(db);
            }

            bf.Dispose();
        }

        private void HandlePaymentModeChanged(object sender, EventArgs e)
        {
            // The cheque group is shown only for CHEQUE; switching to another mode hides it
            // without clearing its fields.
            this.m_chequeGB.Visible = this.m_paymentmodeDD.SelectedItem.ToString() == Enums.PaymentMode.CHEQUE.ToString();
        }

        /// <summary>
        /// Failures are thrown as exceptions so HandleReceiveClick's catch shows the message and
        /// nothing is saved.
        /// </summary>
        private void Validate() {
            // A non-numeric amount makes decimal.Parse throw a FormatException, which also ends up
            // in the caller's message box.
            if (decimal.Parse(this.m_amountTB.Text) <= 0) throw new Exception("Amount is invalid, it should be positive");
            if (this.m_paymentmodeDD.SelectedItem.ToString() == Enums.PaymentMode.CHEQUE.ToString())
            {
                // Index 0 is the placeholder added by FillBank.
                if (m_bankDD.SelectedIndex == 0) throw new Exception("Please select a bank");
                if (string.IsNullOrEmpty(m_chequeNoTB.Text)) throw new Exception("Please enter cheque number");
            }
        }

        private void HandleReceiveClick(object sender, EventArgs e)
        {
            try
            {
                Validate();
                using (eMedDBContext emed = new eMedDBContext())
                {
                    eMedEntities db = emed.DB;
                    PaymentReceipt pi = new PaymentReceipt();

                    // With a row loaded, the tracked receipt is fetched and edited in place;
                    // otherwise a new receipt gets the next receipt number.
                    if(this._paymentView != null)
                    {
                        pi = (from t in db.PaymentReceipts where t.Id == this._paymentView.Id select t).FirstOrDefault();
                    }else
                    {
                        try
                        {
                            // Example: if the highest ReceiptNo is 41, the new one is 42; if the
                            // query throws, such as on an empty table, numbering starts at 1.
                            pi.ReceiptNo = (from t in db.PaymentReceipts select t.ReceiptNo).Max() + 1;
                        }catch
                        {
                            pi.ReceiptNo = 1;
                        }
                        
                    }

                    pi.Amount = decimal.Parse(this.m_amountTB.Text);
                    if (pi.Amount <= 0) throw new Exception("Amount is invalid, it should be positive");
                    pi.PaymentMode = this.m_paymentmodeDD.SelectedItem.ToString();
                    pi.Remarks = this.m_remarksTB.Text;
                    pi.InvoiceId = this._invoiceId;
                    pi.IsAdvance = this.m_advanceCB.Checked;

                    // A fetched receipt has a positive Id, so only a new one gets CreateDate and
                    // CreatedBy; both kinds get the update stamp.
                    if(pi.Id <= 0)
                    {
                        pi.CreateDate = DateTime.Now;
                        pi.CreatedBy = int.Parse(eMedContext.GetContext().SyreToUser.Id.ToString());
                    }
                    pi.UpdateDate = DateTime.Now;
                    pi.UpdatedBy = int.Parse(eMedContext.GetContext().SyreToUser.Id.ToString());

                    BankMaster bank = this.m_bankDD.SelectedItem as BankMaster;
                    
                    // Cheque fields are stored only for CHEQUE payments; any other mode nulls
                    // them, so changing an edited receipt away from cheque erases its cheque data.
                    if(bank != null && pi.PaymentMode == Enums.PaymentMode.CHEQUE.ToString())
                    {
                        // A placeholder selection keeps the receipt's existing bank instead of
                        // storing -1.
                        pi.BankMasterId = bank.Id > 0 ? bank.Id : pi.BankMasterId;
                        pi.ChequeNo = this.m_chequeNoTB.Text;
                        pi.ChequeDate = this.m_cheqDate.Value;
                        pi.BranchName = m_branchNameTB.Text.Trim();
                        pi.ChequeStatus = this.m_checkStatusDD.SelectedItem.ToString();
                    }
                    else
                    {
                        pi.ChequeNo = null;
                        pi.ChequeDate = null;
                        pi.BranchName = null;
                        pi.ChequeStatus = null;
                    }

                    // Only new receipts are added; a fetched one is already tracked by the
                    // context, so SaveChanges writes its edits.
                    if(pi.Id <= 0)
                    {
                        db.PaymentReceipts.Add(pi);
                    }

                    // The first save makes the new or changed amount visible to the Sum query
                    // below.
                    db.SaveChanges();
                    VellaRio.eMedDB.Model.Invoice inv = (from i in db.Invoices where i.Id == this._invoiceId select i).FirstOrDefault();
                    inv.AmountReceived = (from i in db.PaymentReceipts where i.InvoiceId == inv.Id select i.Amount).Sum(x => x);
                    // Example: TotalAmount 1000, Tax 50, Discount 30 and receipts of 400 and 200
                    // give AmountReceived 600 and NetAmount 420.
                    inv.NetAmount = (inv.TotalAmount + inv.Tax) - inv.Discount - inv.AmountReceived;
                    db.SaveChanges();
                    // Refresh uses the same context, so the grid and amount box show the totals
                    // just saved.
                    Refresh(emed);
                    emed.Commit();
                }

                // Raised only after the using block ends without an exception.
                if(this.OnInvoiceChanged != null)
                {
                    this.OnInvoiceChanged(this._invoiceId);
                }

            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // _paymentView is set only by double-clicking a row, so the button does nothing
                // until a receipt is loaded.
                if (this._paymentView == null)
                {
                    MessageBox.Show("No items selected to be deleted");
                    return;
                }

                using (eMedDBContext emed = new eMedDBContext())
                {
                    eMedEntities db = emed.DB;
                    PaymentReceipt pi = (from t in db.PaymentReceipts where t.Id == this._paymentView.Id select t).FirstOrDefault();
                    VellaRio.eMedDB.Model.Invoice inv = (from i in db.Invoices where i.Id == this._invoiceId select i).FirstOrDefault();
                    db.PaymentReceipts.Remove(pi);
                    db.SaveChanges();
                    IQueryable<PaymentReceipt> tmp = from t in db.PaymentReceipts where t.InvoiceId == inv.Id select t;
                    // The Count check keeps an empty set from being summed; with no receipts left
                    // AmountReceived becomes 0 and NetAmount returns to the full amount due.
                    if (tmp.Count() > 0)
                    {
                        inv.AmountReceived = (from i in db.PaymentReceipts where i.InvoiceId == inv.Id select i.Amount).Sum(x => x);
                    }
                    else
                    {
                        inv.AmountReceived = 0;
                    }
                    inv.NetAmount = (inv.TotalAmount + inv.Tax) - inv.Discount - inv.AmountReceived;
                    db.SaveChanges();
                    Refresh(emed);
                    emed.Commit();
                }
                if (this.OnInvoiceChanged != null)
                {
                    this.OnInvoiceChanged(this._invoiceId);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandlePrintReceiptClick(object sender, EventArgs e)
        {
            // Printing uses the grid's selected row, not the receipt loaded for editing.
            if (this.eMedGrid1.DataGridView.SelectedRows.Count == 0)
            {
                return;
            }

            DataGridViewRow r = this.eMedGrid1.DataGridView.SelectedRows[0];
            PaymentView pv = r.DataBoundItem as PaymentView;

            Report.PdfViewerFrm frm = new Report.PdfViewerFrm();
            frm.PDFViewer.NeedsHeader = false;
            // The receipt is loaded by its Id; the viewer's own header is turned off before
            // loading.
            frm.PDFViewer.LoadReceipt(pv.Id);
            frm.Height = 1000;
            frm.Width = 800;
            frm.StartPosition = FormStartPosition.CenterScreen;
            // The dialog is modal, so it is disposed only after the user closes it.
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
