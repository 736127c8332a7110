/*
 * Lists payment receipts in a grid and lets the user print or delete them. Deleting a receipt
 * moves its amount into the invoice discount so that the invoice still balances, then re-runs
 * whichever search filled the grid. The Delete button is shown only to administrators, and the
 * Delete All button always starts hidden.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using System.Collections.Generic;
using VellaRio.eMedDB.Enums;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Report
{
	public partial class EditReceitCntr : UserControl
	{
		/// <summary>
		/// Records which search last filled the grid so PostDelete can repeat it: 0 is by date, 1
		/// by patient code, 2 by receipt number.
		/// </summary>
		private int _searchCriteria = 0;

		public EditReceitCntr()
		{
			InitializeComponent();
            eMedContext context = eMedContext.GetContext();
            // Shows both delete buttons only when the current user holds the Administrator role.
            kryptonButton2.Visible = kryptonButton3.Visible = context.UserRoles.Contains(Role.Administrator.GetHashCode());
            // Overrides the line above, so Delete All stays hidden even for administrators.
            kryptonButton3.Visible = false;
        }
		
		public void Init()
		{
			eMedGrid1.HeaderText = " No of receipts : ";
		}

		#region Delete
		/// <summary>
		/// Deletes the first selected receipt by zeroing its amount and receipt number rather than
		/// removing the row.
		/// </summary>
		private void HandleDeleteClick(object sender, System.EventArgs e)
		{
		    if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
		    {
		        MessageBox.Show("No receipts selected");
		        return;
		    }
		    try
		    {
		        // Reads the hidden Id column of the row, which holds the receipt id.
		        long invId = long.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString());
                using (eMedDBContext DBCtx = new eMedDBContext())
                {
                    var DB = DBCtx.DB;
                    PaymentReceipt paymentReceipt = DB.PaymentReceipts.Where(i => i.Id == invId).FirstOrDefault();
                    if (paymentReceipt != null)
                    {
                        VellaRio.eMedDB.Model.Invoice inv = DB.Invoices.Where(i => i.Id == paymentReceipt.InvoiceId).FirstOrDefault();
                        // Adds the receipt amount to the discount before zeroing it, so the
                        // invoice total still balances after the receipt is removed.
                        inv.Discount = inv.Discount + paymentReceipt.Amount;
                        paymentReceipt.Amount = 0;
                        paymentReceipt.ReceiptNo = 0;
                        DB.SaveChanges();

                        // Recomputes the invoice from its items and receipts after the save, so
                        // the zeroed receipt no longer counts as received.
                        inv.TotalAmount = inv.InvoiceItems.Sum(i => (i.UnitPrice * i.Quantity));
                        inv.AmountReceived = DB.PaymentReceipts.Where(i => i.InvoiceId == inv.Id).Sum(x => x.Amount);

                        // Example: total 500, discount 100, tax 0 and received 400 give 0;
                        // deleting a 150 receipt makes discount 250 and received 250, so 500 - 250
                        // + 0 - 250 = 0 again.
                        inv.NetAmount = inv.TotalAmount - inv.Discount + inv.Tax - inv.AmountReceived;
                        // A non-zero balance throws before Commit and the message is shown to the
                        // user.
                        if (inv.NetAmount != 0)
                            throw new Exception("Could not process your delete request");
                    }
                    DBCtx.Commit();
                }
                PostDelete();
            }
		    catch (Exception ex)
		    {
                MessageBox.Show(ex.Message);
            }
		}

		/// <summary>
		/// Clears the receipt number of every row in the grid but leaves all amounts and invoices
		/// unchanged.
		/// </summary>
		private void HandleDeleteAllClick(object sender, System.EventArgs e)
		{
		    if (eMedGrid1.DataGridView.Rows.Count == 0)
		    {
		        MessageBox.Show("No receipts selected");
		        return;
		    }

            try
            {
                using (eMedDBContext DBCtx = new eMedDBContext())
                {
                    var DB = DBCtx.DB;
                    foreach (DataGridViewRow r in eMedGrid1.DataGridView.Rows)
                    {
                        long invId = long.Parse(r.Cells["Id"].Value.ToString());

                        PaymentReceipt paymentReceipt = DB.PaymentReceipts.Where(i => i.Id == invId).FirstOrDefault();
                        if (paymentReceipt != null)
                        {
                            paymentReceipt.ReceiptNo = 0;
                        }
                    }
                    DBCtx.Commit();
                }
                PostDelete();
            }
            catch (Exception)
            {
            }
        }

		#region Helpers
		/// <summary>
		/// Any other criteria value refreshes nothing.
		/// </summary>
		private void PostDelete()
		{
			if (this._searchCriteria == 0)
			{
				HandleSearchClick(null, null);
			}
			else if (this._searchCriteria == 1)
			{
				HandlePatientCodeSearch(null, null);
			}
			else if (this._searchCriteria == 2)
			{
				HandleReceiptNoSearch(null, null);
			}
		}
		#endregion
		#endregion
		
		
		/// <summary>
		/// Hides the id, name-part and raw date columns, leaving the combined PatientName and
		/// formatted ReceiptDate columns.
		/// </summary>
		private void PostBind()
		{
		    List<String> invisibleCols = new System.Collections.Generic.List<string>();
		    invisibleCols.Add("id");
		    invisibleCols.Add("firstname");
		    invisibleCols.Add("middlename");
		    invisibleCols.Add("lastname");
		    invisibleCols.Add("ReceiptDateOriginal");
		    eMedGrid1.SetInvisibleCols(invisibleCols);
		}
		#region Inner Classes
		/// <summary>
		/// Row shape for the grid, with display properties derived from the stored fields.
		/// </summary>
		class ReceiptView
		{
			public long Id { get; set; }
			public long ReceiptNo { get; set; }
			public string PatientName { get { return FirstName + " " + MiddleName + " " + LastName; } }
			public DateTime ReceiptDateOriginal { get; set; }
			public string ReceiptDate
			{
				get
				{
					// An unset date shows as blank instead of the minimum date.
					if (ReceiptDateOriginal == DateTime.MinValue) return "";
					return ReceiptDateOriginal.ToString("dd/MM/yyyy");
				}
			}
			public bool Advance { get; set; }
			public string FirstName { get; set; }
			public string MiddleName { get; set; }
			public string LastName { get; set; }
		}
		#endregion
		
		/// <summary>
		/// Opens the first selected receipt in a modal PDF viewer and disposes it when the dialog
		/// closes.
		/// </summary>
		private void HandlePrintReceipt(object sender, System.EventArgs e)
		{
		    if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
		    {
		        MessageBox.Show("No receipts selected");
		        return;
		    }

		    try
		    {
		        long invId = long.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString());
		        PdfViewerFrm frm = new PdfViewerFrm();
		        frm.PDFViewer.NeedsHeader = false;
		        frm.PDFViewer.LoadReceipt(invId);
		        frm.Height = 1000;
		        frm.Width = 800;
		        frm.StartPosition = FormStartPosition.CenterScreen;
		        frm.ShowDialog();
		        frm.Dispose();
		    }
		    catch (Exception)
		    {
                
		    }
		}
	}
}
