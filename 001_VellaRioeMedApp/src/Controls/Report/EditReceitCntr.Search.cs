/*
 * Searches payment receipts by date range, patient code or receipt number. Each search records its
 * mode in _searchCriteria and passes a filter to LoadReceipts, which runs the query, looks up each
 * receipt's patient through its invoice, and binds the rows to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Report
{
	public partial class EditReceitCntr
	{
		/// <summary>
		/// Receipts created between the two dates, both days included.
		/// </summary>
		private void HandleSearchClick(object sender, EventArgs e)
		{
			// The end day is moved to the next midnight and compared with <, so the whole end day
			// counts; the same start and end day covers that full day. Receipts with no CreateDate
			// never match.
			_searchCriteria = 0;
			DateTime from = m_startDT.Value.Date;
			DateTime to = m_endDate.Value.Date.AddDays(1);
			LoadReceipts(r => r.CreateDate >= from && r.CreateDate < to);
		}

		private void HandlePatientCodeSearch(object sender, EventArgs e)
		{
			// Set before the input is checked, so it changes even when a message stops the search.
			_searchCriteria = 1;
			string code = m_patCodeTB.Text.Trim();
			if (code.Length == 0)
			{
				MessageBox.Show("Please enter a patient code");
				return;
			}
			List<long> patientIds;
			using (eMedDBContext db = new eMedDBContext())
			{
				// Exact match on the trimmed code. Several patients can match, and the receipts of
				// all of them are loaded.
				patientIds = db.DB.PatientMasters.Where(p => p.p_Code == code).Select(p => p.Id).ToList();
			}
			if (patientIds.Count == 0)
			{
				MessageBox.Show("No patient has the code " + code);
				return;
			}
			LoadReceipts(null, patientIds);
		}

		private void HandleReceiptNoSearch(object sender, EventArgs e)
		{
			_searchCriteria = 2;
			int receiptNo;
			if (!int.TryParse(m_receiptNo.Text.Trim(), out receiptNo) || receiptNo <= 0)
			{
				MessageBox.Show("Please enter a receipt number");
				return;
			}
			LoadReceipts(r => r.ReceiptNo == receiptNo);
		}

		/// <summary>
		/// Binds the numbered receipts (deleted ones have number 0) matching the filter, or those
		/// of the patients' invoices, newest number first.
		/// </summary>
		private void LoadReceipts(System.Linq.Expressions.Expression<Func<VellaRio.eMedDB.Model.PaymentReceipt, bool>> filter, List<long> patientIds = null)
		{
			try
			{
				var list = new List<ReceiptView>();
				using (eMedDBContext db = new eMedDBContext())
				{
					var DB = db.DB;
					// Receipts numbered 0 or below are always excluded. When both a filter and
					// patient ids are given, both apply.
					var query = DB.PaymentReceipts.Where(r => r.ReceiptNo > 0);
					if (filter != null) query = query.Where(filter);
					if (patientIds != null)
					{
						// Invoice ids are read into a list first and then used with Contains in
						// the receipt query.
						var invoiceIds = DB.Invoices.Where(i => patientIds.Contains(i.PatientId)).Select(i => i.Id).ToList();
						query = query.Where(r => invoiceIds.Contains(r.InvoiceId));
					}
					var receipts = query.OrderByDescending(r => r.ReceiptNo).ToList();
					var invIds = receipts.Select(r => r.InvoiceId).Distinct().ToList();
					var invoices = DB.Invoices.Where(i => invIds.Contains(i.Id)).ToList().ToDictionary(i => i.Id, i => i.PatientId);
					var patIds = invoices.Values.Distinct().ToList();
					var patients = DB.PatientMasters.Where(p => patIds.Contains(p.Id)).ToList().ToDictionary(p => p.Id);
					foreach (var r in receipts)
					{
						long patId;
						VellaRio.eMedDB.Model.PatientMaster pat = null;
						// A receipt whose invoice or patient is not found still gets a row, with
						// empty names. A missing CreateDate shows as DateTime.MinValue.
						if (invoices.TryGetValue(r.InvoiceId, out patId)) patients.TryGetValue(patId, out pat);
						list.Add(new ReceiptView
						{
							Id = r.Id,
							ReceiptNo = r.ReceiptNo,
							ReceiptDateOriginal = r.CreateDate ?? DateTime.MinValue,
							Advance = r.IsAdvance,
							FirstName = pat == null ? "" : pat.p_firstName,
							MiddleName = pat == null ? "" : pat.p_middlename,
							LastName = pat == null ? "" : pat.p_lastname
						});
					}
				}
				// Set only after all queries succeed. On an exception the grid keeps its previous
				// rows.
				eMedGrid1.DataGridView.DataSource = list;
				PostBind();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
