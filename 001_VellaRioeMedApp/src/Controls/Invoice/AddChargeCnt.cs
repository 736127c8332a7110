/*
 * Lists the charge lines of one invoice in a grid and lets the user add, edit or delete them,
 * keeping the invoice's totals in step. The host sets InvoiceId and then calls Init to load the
 * rows. Double-clicking a row copies it into the input fields and switches the control into edit
 * mode. Each save or delete opens its own database context, writes the item, recomputes the
 * invoice totals, reloads the grid, commits, clears the inputs and raises OnInvoiceChanged. A
 * static method separately keeps an appointment's invoice and its consult-fee line in step with
 * the appointment.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Common;
using VellaRio.eMedApp.Controls.Util;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Invoice
{
    public partial class AddChargeCnt : UserControl
    {
        /// <summary>
        /// Raised after a charge is saved or deleted, carrying the invoice id, so a host can
        /// refresh its own view of that invoice.
        /// </summary>
        public delegate void InvoiceChanged(long invoiceId);
        public event InvoiceChanged OnInvoiceChanged;

        /// <summary>
        /// Every query in this control filters on this id, so it must be set before Init or any
        /// button click.
        /// </summary>
        long _invoiceId;
        /// <summary>
        /// Null means add mode; otherwise it holds the row picked by double-click, which the next
        /// Add click overwrites and Delete removes. Refresh resets it to null.
        /// </summary>
        ChargeView _currentChargeView = null;

        public AddChargeCnt()
        {
            InitializeComponent();
            // The designer wires only the buttons and inputs, so the inner grid's double-click is
            // hooked up here.
            eMedGrid1.DataGridView.CellDoubleClick += new DataGridViewCellEventHandler(HandleOnCellDoubleClick);
        }

        private void HandleOnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and have no bound item.
            if (e.RowIndex < 0) return;

            try
            {
                DataGridView senderGrid = (DataGridView)sender;
                DataGridViewRow dataRow = senderGrid.Rows[e.RowIndex];
                // Refresh binds a List<ChargeView>, so each bound row is a ChargeView.
                ChargeView dataObject = dataRow.DataBoundItem as ChargeView;

                this.m_descriptionTB.Text = dataObject.Desctiption;
                this.m_unitPriceTB.Text = dataObject.UnitPrice.ToString();
                this.m_quantity.Value = dataObject.Quantity;
                this.m_netAmountTB.Text = dataObject.Total.ToString();

                // Edit mode: Delete becomes visible and the Add button relabels itself until the
                // next Refresh.
                this.m_deleteBT.Visible = true;
                this.m_addBT.Text = "Update";
                _currentChargeView = dataObject;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public long InvoiceId
        {
            get { return _invoiceId; }
            set { _invoiceId = value; }
        }

        public void Init()
        {
            this.eMedGrid1.HeaderText = "No of charges : ";
            using (eMedDBContext emed = new eMedDBContext())
            {
                Refresh(emed);
            }
        }

        /// <summary>
        /// Reloads the grid from the given context and drops back to add mode. Total is computed in
        /// the query, e.g. quantity 3 at 250.00 gives 750.00.
        /// </summary>
        private void Refresh(eMedDBContext emed)
        {
            eMedEntities model = emed.DB;

            var res = model.InvoiceItems
              .Where(i => i.InvoiceId == _invoiceId)
              .Select(i => new ChargeView
              {
                  Desctiption = i.Description,
                  CreateDate = i.CreateDate,
                  UnitPrice = i.UnitPrice,
                  Quantity = i.Quantity,
                  Total = i.Quantity * i.UnitPrice,
                  Id = i.Id
              });

            // ToList runs the query while the context is still open, so the grid keeps its rows
            // after the context is disposed.
            eMedGrid1.DataGridView.DataSource = res.ToList();

            _currentChargeView = null;

            this.m_deleteBT.Visible = false;
            this.m_addBT.Text = "Add";
            List<string> invisibleIds = new List<string>();
            invisibleIds.Add("Id");
            this.eMedGrid1.SetInvisibleCols(invisibleIds);
        }

        private void HandleAddCharge(object sender, EventArgs e)
        {
            try
            {
                using (eMedDBContext emed = new eMedDBContext())
                {
                    eMedEntities model = emed.DB;

                    VellaRio.eMedDB.Model.Invoice inv = model.Invoices.Where(i => i.Id == _invoiceId).FirstOrDefault();

                    // Add mode builds a new item; edit mode loads the tracked entity by the
                    // selected row's Id so its fields are written back.
                    InvoiceItem invoiceItem = new InvoiceItem();
                    if (_currentChargeView != null)
                    {
                        invoiceItem = model.InvoiceItems
                            .Where(i => i.Id == _currentChargeView.Id)
                            .FirstOrDefault();
                    }

                    invoiceItem.Description = this.m_descriptionTB.Text;
                    // Text that is not a number throws here; the catch below shows the message and
                    // nothing is committed.
                    invoiceItem.UnitPrice = Decimal.Parse(this.m_unitPriceTB.Text);
                    invoiceItem.Quantity = (int)this.m_quantity.Value;
                    invoiceItem.InvoiceId = _invoiceId;
                    invoiceItem.CreateDate = DateTime.Now;
                    invoiceItem.CreatedBy = eMedContext.GetContext().SyreToUser.Id;

                    invoiceItem.UpdateDate = invoiceItem.CreateDate;
                    invoiceItem.UpdatedBy = invoiceItem.CreatedBy;

                    invoiceItem.ItemType = InvoiceItemType.Other.ToString();

                    // Only a new item is attached to the invoice; an existing one is already part
                    // of it.
                    if (_currentChargeView == null)
                        inv.InvoiceItems.Add(invoiceItem);

                    // The item is saved first, then RefreshInvoice sums the invoice's items and a
                    // second SaveChanges writes the new totals.
                    model.SaveChanges();

                    this.RefreshInvoice(inv);

                    model.SaveChanges();

                    Refresh(emed);
                    emed.Commit();
                }

                // Setting the quantity to 1 and then the price to "0.0" fires Calculate, so the
                // net amount box ends up showing 0.
                this.m_descriptionTB.Text = "";
                this.m_netAmountTB.Text = "0.0";
                this.m_quantity.Value = 1;
                this.m_unitPriceTB.Text = "0.0";

                if (OnInvoiceChanged != null)
                {
                    OnInvoiceChanged(_invoiceId);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Example: items 2 at 100 and 1 at 50 give TotalAmount 250; TaxPerc 10 gives Tax 25;
        /// Discount 5 and AmountReceived 100 give NetAmount 250 + 25 - 5 - 100 = 170.
        /// </summary>
        private void RefreshInvoice(VellaRio.eMedDB.Model.Invoice inv)
        {
            inv.TotalAmount = inv.InvoiceItems.Sum(i => (i.UnitPrice * i.Quantity));
            inv.Tax = inv.TotalAmount * inv.TaxPerc / 100;
            inv.NetAmount = inv.TotalAmount + inv.Tax - inv.Discount - inv.AmountReceived;
        }

        /// <summary>
        /// Works from an appointment id string, which long.Parse rejects if it is not numeric. A
        /// missing appointment marks its invoice APPDELETED; an existing one gets an invoice,
        /// created if needed, whose single consult-fee line is priced from the appointment type's
        /// fees.
        /// </summary>
        public static void HandleAppointment(string appointmentId)
        {
            long appId = long.Parse(appointmentId);

            using (eMedDBContext emed = new eMedDBContext())
            {
                eMedEntities model = emed.DB;

                AppointmentEntry appentry = model.AppointmentEntries.Where(a => a.Id == appId).SingleOrDefault();


                if (appentry != null)
                {
                    // An appointment with no patient returns before Commit, so nothing is written.
                    if (appentry.PatientId == null || appentry.PatientId.Value < 1)
                    {
                        return;
                    }
                }

                VellaRio.eMedDB.Model.Invoice inv = model.Invoices
                    .Where(i => i.AppointmentId == appId).SingleOrDefault();

                if (appentry == null || appentry.Id < 1)
                {
                    if (inv != null && inv.Id > 0)
                    {
                        inv.InvoiceStatus = InvoiceStatus.APPDELETED.ToString();
                        inv.UpdateDate = DateTime.Now;
                        inv.UpdatedBy = eMedContext.GetContext().SyreToUser.Id;
                    }

                }
                else
                {
                    if (inv == null || inv.Id < 1)
                    {
                        inv = new VellaRio.eMedDB.Model.Invoice();
                        inv.CreateDate = DateTime.Now;
                        inv.CreatedBy = eMedContext.GetContext().SyreToUser.Id;
                        inv.InvoiceStatus = InvoiceStatus.NOTSTARTED.ToString();
                        model.Invoices.Add(inv);
                    }

                    inv.PatientId = appentry.PatientId.Value;
                    inv.AppointmentId = appentry.Id;
                    inv.UpdateDate = DateTime.Now;
                    inv.UpdatedBy = eMedContext.GetContext().SyreToUser.Id;

                    // SingleOrDefault throws if the invoice holds more than one consult-fee line.
                    InvoiceItem itemInvoice = inv.InvoiceItems.Where(i => i.ItemType == InvoiceItemType.ConsultFee.ToString()).SingleOrDefault();

                    APPOINTTYPEMAST apptype =  model.APPOINTTYPEMASTs.Where(t => t.Id == appentry.AppTypeMasterId).SingleOrDefault();

                    if (itemInvoice== null || itemInvoice.Id<1)
                    {
                        itemInvoice = new InvoiceItem();
                        itemInvoice.CreateDate = DateTime.Now;
                        itemInvoice.CreatedBy = eMedContext.GetContext().SyreToUser.Id;
                        inv.InvoiceItems.Add(itemInvoice);
                    }

                    itemInvoice.UpdateDate = DateTime.Now;
                    itemInvoice.UpdatedBy = eMedContext.GetContext().SyreToUser.Id;
                    itemInvoice.Description = apptype.APPOINT_TYPE_DESC;
                    itemInvoice.InvoiceId = inv.Id;
                    itemInvoice.ItemType = InvoiceItemType.ConsultFee.ToString();
                    itemInvoice.Quantity = 1;
                    itemInvoice.UnitPrice = apptype.FEES.Value;


                    // Unlike RefreshInvoice, the stored Tax is used as it is rather than
                    // recomputed from TaxPerc.
                    inv.TotalAmount = inv.InvoiceItems.Sum(i => (i.UnitPrice * i.Quantity));
                    inv.NetAmount = inv.TotalAmount - inv.Discount + inv.Tax - inv.AmountReceived;

                }

                emed.Commit();
            }
        }

        private void HandleUnitPriceChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }

        private void HandleValueChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }

        /// <summary>
        /// Multiplies in double, e.g. price "12.5" and quantity 4 give "50". It runs on every
        /// keystroke, so an empty or partial price shows the warning.
        /// </summary>
        private void Calculate()
        {
            try
            {
                Double amount = Double.Parse(this.m_unitPriceTB.Text) * Double.Parse(m_quantity.Value.ToString());

                this.m_netAmountTB.Text = amount.ToString();
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid unit price");
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Delete is only shown in edit mode, but this guard also stops a click with
                // nothing selected.
                if (_currentChargeView == null)
                {
                    MessageBox.Show("No items selected to be deleted");
                    return;
                }
                using (eMedDBContext emed = new eMedDBContext())
                {
                    eMedEntities model = emed.DB;

                    VellaRio.eMedDB.Model.Invoice inv = model.Invoices.Where(i => i.Id == _invoiceId).FirstOrDefault();

                    InvoiceItem invoiceItem = new InvoiceItem();
                    if (_currentChargeView != null)
                    {
                        invoiceItem = model.InvoiceItems
                            .Where(i => i.Id == _currentChargeView.Id)
                            .FirstOrDefault();
                    }

                    // After removal the same two-step save recomputes the totals from the
                    // remaining items.
                    model.InvoiceItems.Remove(invoiceItem);

                    model.SaveChanges();

                    this.RefreshInvoice(inv);

                    model.SaveChanges();

                    Refresh(emed);
                    emed.Commit();
                }

                this.m_descriptionTB.Text = "";
                this.m_netAmountTB.Text = "0.0";
                this.m_quantity.Value = 1;
                this.m_unitPriceTB.Text = "0.0";

                if (OnInvoiceChanged != null)
                {
                    OnInvoiceChanged(_invoiceId);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
