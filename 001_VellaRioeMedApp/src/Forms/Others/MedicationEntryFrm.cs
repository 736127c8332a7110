/*
 * Runs a WinForms dialog that adds, edits or deletes one drug entry for a visit, stored as a
 * VisitConcepts row. On Load, HandleOnLoad fills the drug lookup, caches the route, formulation
 * and frequency masters, then LoadConcept either starts a blank concept or reads an existing one
 * by ConceptId. Choosing a drug runs LoadDrug, which fills strength, formulation, frequency and
 * route and loads the side grids. It also decides whether the embedded medication control handles
 * the save. The from-date, to-date and day-count controls update one another, and the
 * _suppresschange flag keeps those updates from looping.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedApp.Templates.Reducing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Others
{
	public class MedicationEntryFrm : Form
	{
		/// <summary>
		/// Must be set before the form loads. LoadConcept uses it to filter the visit's rows and
		/// stamps it on a new concept as Other_type.
		/// </summary>
		private string _conceptType;
		private DataTable _drugData;
		private KryptonPanel kryptonPanel1;
		private KryptonLabel kryptonLabel1;
		private KryptonTextBox m_formulationTB;
		private KryptonLabel kryptonLabel2;
		private KryptonLabel kryptonLabel3;
		private KryptonComboBox m_routeCB;
		private KryptonButton kryptonButton3;
		private KryptonButton m_deleteBT;
		private KryptonButton m_saveBT;
		private KryptonLabel kryptonLabel4;
		private KryptonLabel kryptonLabel5;
		private KryptonLabel kryptonLabel7;
		private KryptonLabel kryptonLabel6;
		private KryptonTextBox m_remarksTB;
		private KryptonLabel kryptonLabel8;
		private KryptonDateTimePicker m_toDate;
		private KryptonDateTimePicker m_fromDate;
		private KryptonComboBox m_strengthCB;
		private KryptonComboBox m_frequencyCB;
		private KryptonLabel kryptonLabel9;
		private KryptonNumericUpDown m_numDays;
		private KryptonPanel m_rightPanel;
		private eMedGrid m_drugInteractionGrid;
		private eMedGrid m_precautionGrid;
		private eMedGrid m_adverseEffectGrid;
		private medication medication1;
		private DevExpress.XtraEditors.SearchLookUpEdit m_drugDD;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private KryptonLabel m_drugHelp;
		private Drug _drug = null;
		private DrugGroup _drugGroup = null;
		private List<Routemaster> _routeMaster = new List<Routemaster>();
		private List<FormulationMaster> _formulation = new List<FormulationMaster>();
		private List<FrequencyMaster> _frequencyMaster = new List<FrequencyMaster>();
		/// <summary>
		/// The concept being edited. It is replaced in LoadConcept, and its Id being empty means
		/// "new entry" throughout the form.
		/// </summary>
		private VisitConcepts _concept = new VisitConcepts();
		private string _visitId = null;
		private string _conceptId = null;
		private List<VisitConcepts> _prescribedDrugs = new List<VisitConcepts>();
		/// <summary>
		/// Placeholder text shown at index 0 of the frequency box. Saving is refused while the box
		/// still shows it.
		/// </summary>
		private string _defFreText = "--select frequency--";
		/// <summary>
		/// Set while the date handlers rewrite the day count, so CalculateLastDate returns early
		/// instead of recomputing a date from that count.
		/// </summary>
		private bool _suppresschange = false;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// CalculateLastDate runs here before ConceptType is assigned, so it returns at its first
		/// check. The date math only starts once ConceptType is set or the day count changes.
		/// </summary>
		public MedicationEntryFrm(string visitID)
		{
			this.InitializeComponent();
			this._visitId = visitID;
			this.CalculateLastDate();
			this.m_drugInteractionGrid.NeedsHeader = true;
			this.m_drugInteractionGrid.HeaderText = "Drug Interaction";
			this.m_precautionGrid.NeedsHeader = true;
			this.m_precautionGrid.HeaderText = "Drug Precautions";
			this.m_adverseEffectGrid.NeedsHeader = true;
			this.m_adverseEffectGrid.HeaderText = "Drug Adverse Effects";
			this.medication1.Visible = false;
			this.m_drugHelp.Visible = false;
		}
		/// <summary>
		/// Must be assigned before the form loads. LoadConcept reads it once to decide between a
		/// new entry and loading an existing row.
		/// </summary>
		public string ConceptId
		{
			get
			{
				return this._conceptId;
			}
			set
			{
				this._conceptId = value;
			}
		}
		/// <summary>
		/// Must run before LoadConcept, because LoadDrug looks up formulations and PopulateRoute
		/// looks up routes in these cached lists.
		/// </summary>
		private void LoadMaster()
		{
			using (DomainAPIBase domainAPIBase = new DomainAPIBase())
			{
				this._routeMaster = (from e in domainAPIBase.GetAll(new Routemaster())
				select e as Routemaster).ToList<Routemaster>();
				this._formulation = (from e in domainAPIBase.GetAll(new FormulationMaster())
				select e as FormulationMaster).ToList<FormulationMaster>();
				this._frequencyMaster = (from e in domainAPIBase.GetAll(new FrequencyMaster())
				select e as FrequencyMaster).ToList<FrequencyMaster>();
			}
			this.LoadFrequency(null);
		}
		/// <summary>
		/// Index 0 always holds the placeholder item with Id -1, followed by the master names as
		/// plain strings. A non-blank defValue missing from the list is appended and shown, so a
		/// free-typed frequency from an existing entry survives reloading. Otherwise the
		/// placeholder is selected, unless defValue matches an entry, in which case that entry is
		/// selected.
		/// </summary>
		private void LoadFrequency(string defValue)
		{
			this.m_frequencyCB.Items.Clear();
			FrequencyMaster frequencyMaster = new FrequencyMaster();
			frequencyMaster.Name = this._defFreText;
			frequencyMaster.Id = -1;
			this.m_frequencyCB.Items.Clear();
			this.m_frequencyCB.Items.Add(frequencyMaster);
			foreach (FrequencyMaster current in this._frequencyMaster)
			{
				this.m_frequencyCB.Items.Add(current.Name);
			}
			if (!string.IsNullOrWhiteSpace(defValue) && !this.m_frequencyCB.Items.Contains(defValue))
			{
				this.m_frequencyCB.Items.Add(defValue);
				this.m_frequencyCB.Text = defValue;
			}
			else
			{
				this.m_frequencyCB.SelectedIndex = 0;
			}
			if (defValue != null && this.m_frequencyCB.Items.Contains(defValue))
			{
				this.m_frequencyCB.SelectedItem = defValue;
			}
		}
		/// <summary>
		/// An empty id only hides the warning label. For a real id the drug is read twice: once
		/// through the entity context to fill the fields and colour the save button, and once as
		/// the domain Drug/DrugGroup that the rest of the form uses.
		/// </summary>
		private void LoadDrug(string drugId)
		{
			this.m_drugHelp.Visible = false;
			if (string.IsNullOrEmpty(drugId))
			{
				return;
			}
			using (VellaRio.eMedDB.eMedDBContext dbContext = new VellaRio.eMedDB.eMedDBContext())
			{
				VellaRio.eMedDB.Model.eMedEntities dB = dbContext.DB;
				long visitId = long.Parse(this._concept.Consult_id);
				long drgid = long.Parse(drugId);
				VellaRio.eMedDB.Model.Drug drg = (from i in dB.Drugs
				where i.Id == drgid
				select i).FirstOrDefault<VellaRio.eMedDB.Model.Drug>();
				// Looks for this visit's row of the same concept type that already uses the chosen
				// drug, to warn about prescribing it twice.
				VellaRio.eMedDB.Model.VisitConcept visitConcept = (from i in dB.VisitConcepts
				where i.Consult_id == visitId && i.Other_type == this._concept.Other_type && i.Other_id == drgid
				select i).FirstOrDefault<VellaRio.eMedDB.Model.VisitConcept>();
				if (visitConcept != null && visitConcept.Id > 0L)
				{
					// Re-selecting the drug of the entry being edited is not a duplicate. A drug
					// whose drug_row is above 1, or has no value, is also not flagged.
					if (drugId == this._concept.Other_id)
					{
						this.m_saveBT.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						if (drg.drug_row.HasValue && drg.drug_row.Value <= 1L)
						{
							this.m_saveBT.StateCommon.Back.Color1 = System.Drawing.Color.Red;
							this.m_drugHelp.Visible = true;
							this.m_drugHelp.Text = "This drug has already been prescribed";
						}
						else
						{
							this.m_saveBT.BackColor = System.Drawing.Color.Green;
						}
					}
				}
				this.m_remarksTB.Text = drg.REMARK;
				// drug_strength holds comma-separated strengths. For example, "250mg, 500mg" gives
				// the items "250mg" and "500mg", and the first one is preselected.
				string[] array = drg.drug_strength.Split(new char[]
				{
					','
				});
				this.m_strengthCB.Items.Clear();
				for (int i = 0; i < array.Length; i++)
				{
					string item = array[i];
					this.m_strengthCB.Items.Add(item.Trim());
				}
				if (this.m_strengthCB.Items.Count > 0)
				{
					this.m_strengthCB.SelectedIndex = 0;
				}
				FormulationMaster formulationMaster = this._formulation.Where((FormulationMaster f) => f.Id == drg.drug_formulation).FirstOrDefault<FormulationMaster>();
				if (formulationMaster != null)
				{
					this.m_formulationTB.Text = formulationMaster.Name;
				}
				// Passes the drug's default frequency, so a value not in the master list is still
				// shown as entered.
				this.LoadFrequency(drg.drug_frequency);
			}
			using (DomainAPIBase domainAPIBase = new DomainAPIBase())
			{
				this._drug = (domainAPIBase.GetBySql(new Drug(), "select * from drug where Id=" + SqlNumber(drugId)) as Drug);
				if (this._drug != null && !string.IsNullOrEmpty(this._drug.DrugGr_ID))
				{
					this._drugGroup = (domainAPIBase.GetBySql(new DrugGroup(), "Select * from DrugGroup where Id=" + SqlNumber(this._drug.DrugGr_ID)) as DrugGroup);
				}
				else
				{
					this._drugGroup = null;
				}
			}
			this.PopulateRoute();
			this.LoadDrugHelp();
			// When editing an entry for this same drug, the stored to-date is restored in case
			// earlier date handling changed it.
			if (this._drug.Id == this._concept.Other_id && !string.IsNullOrWhiteSpace(this._conceptId))
			{
				this.m_toDate.Value = this._concept.Other_Todate;
			}
			// When the embedded medication control applies, it takes the visit, type, drug and
			// frequency list and later does the saving. Otherwise it is hidden.
			bool showMedCnt = this.ShowMedCnt;
			if (showMedCnt)
			{
				this.medication1.VisitId = this._concept.Consult_id;
				this.medication1.OtherType = this._concept.Other_type;
				this.medication1.Drug = this._drug;
				this.medication1.LoadGrids();
				this.medication1.FrequencyMaster = this._frequencyMaster;
				this.medication1.Init();
			}
			this.medication1.Visible = showMedCnt;
		}
		/// <summary>
		/// True only for a new entry (empty concept Id) whose drug has drug_row above 1. A drug_row
		/// with no value compares false. HandleSaveClick uses this to send the save to the
		/// medication control.
		/// </summary>
		private bool ShowMedCnt
		{
			get
			{
				return this._drug.drug_row > 1L && string.IsNullOrEmpty(this._concept.Id);
			}
		}
		/// <summary>
		/// Adverse effects and precautions are '*'-separated text. Each piece becomes one grid row,
		/// and blank pieces are skipped, so "a**b" gives two rows.
		/// </summary>
		private void LoadDrugHelp()
		{
			if (this._drug == null)
			{
				return;
			}
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("Adverse Effect");
			if (this._drug.drug_adverseEffect != null)
			{
				string[] array = this._drug.drug_adverseEffect.Split(new char[]
				{
					'*'
				});
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					DataRow dataRow = dataTable.NewRow();
					dataRow[0] = text;
					if (!string.IsNullOrWhiteSpace(text.Trim()))
					{
						dataTable.Rows.Add(dataRow);
					}
				}
			}
			this.m_adverseEffectGrid.DataGridView.DataSource = dataTable;
			DataTable dataTable2 = new DataTable();
			dataTable2.Columns.Add("Precautions");
			if (this._drug.drug_precaution != null)
			{
				string[] array3 = this._drug.drug_precaution.Split(new char[]
				{
					'*'
				});
				for (int j = 0; j < array3.Length; j++)
				{
					string text2 = array3[j];
					DataRow dataRow2 = dataTable2.NewRow();
					dataRow2[0] = text2;
					if (!string.IsNullOrWhiteSpace(text2.Trim()))
					{
						dataTable2.Rows.Add(dataRow2);
					}
				}
			}
			this.m_precautionGrid.DataGridView.DataSource = dataTable2;
			long drugId = long.Parse(this._drug.Id);
			// Lists interactions between the chosen drug's generics and drugs already recorded for
			// this visit under the same concept type.
			string sql = string.Format("select dr.Drug_name as [Drug],di.Inter_desc as [Interaction] from DrugInteraction as di\r\n                        inner join DrugGenericMain as dm on (dm.Generic_id=di.Gen_id1 OR dm.Generic_id=di.Gen_id2 )\r\n                        inner join DrugGenericMain as dm2 on (dm.Generic_id=di.Gen_id1 OR dm.Generic_id=di.Gen_id2 )\r\n                        inner join Drug as dr on dr.Id=dm2.Drug_Id\r\n                        where dm.Drug_id={0}\r\n                        AND dr.Id in (select other_id from visitconcepts where consult_id={1} AND other_Type='{2}')", new object[]
			{
				drugId,
				SqlNumber(this._concept.Consult_id),
				SqlText(this._concept.Other_type)
			});
			DataTable dataSource = DBContext.RunQuery(sql);
			this.m_drugInteractionGrid.DataGridView.DataSource = dataSource;
		}
		/// <summary>
		/// Drug_Routes is a comma-separated list of route ids. Non-numeric ids and ids not found in
		/// the cached route master are skipped, and the first remaining route is preselected.
		/// </summary>
		private void PopulateRoute()
		{
			this.m_routeCB.Items.Clear();
			if (this._drug == null)
			{
				return;
			}
			string[] array = (this._drug.Drug_Routes ?? "").Split(new char[]
			{
				','
			}, System.StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < array.Length; i++)
			{
				string id = array[i];
				int routeId;
				if (!int.TryParse(id.Trim(), out routeId))
				{
					continue;
				}
				Routemaster routemaster = this._routeMaster.Where((Routemaster r) => r.Id == routeId).FirstOrDefault<Routemaster>();
				if (routemaster != null)
				{
					this.m_routeCB.Items.Add(routemaster);
				}
			}
			if (this.m_routeCB.Items.Count > 0)
			{
				m_routeCB.SelectedIndex = 0;
			}
			try
			{
				// When editing an entry for this drug, the route id saved in Other_Field3 is
				// re-selected. Any error here is swallowed and leaves the first route selected.
				if (this._drug.Id == this._concept.Other_id)
				{
					foreach (Routemaster current in this.m_routeCB.Items)
					{
						if (current.Id.ToString() == this._concept.Other_Field3)
						{
							this.m_routeCB.SelectedItem = current;
							break;
						}
					}
				}
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Any validation failure or database error thrown in this block is shown in a message box,
		/// and the dialog stays open so the user can correct it.
		/// </summary>
		private void HandleSaveClick(object sender, System.EventArgs e)
		{
			try
			{
				if (this._drug == null)
				{
					throw new System.Exception("Please select a drug");
				}
				if (this.ShowMedCnt)
				{
					bool flag2 = this.medication1.SaveMedication(this.m_remarksTB.Text, (Routemaster)this.m_routeCB.SelectedItem);
					if (flag2)
					{
						base.DialogResult = System.Windows.Forms.DialogResult.OK;
						base.Close();
					}
				}
				else
				{
					this._concept.Other_id = this._drug.Id;
					this._concept.Other_date = m_fromDate.Value;
					this._concept.Other_Todate = m_toDate.Value;
					// The dates are copied onto the concept before this check. A rejected save
					// therefore still leaves the concept holding them.
					if (m_toDate.Value < m_fromDate.Value)
					{
						throw new System.Exception("To-date is less than from-date");
					}
					this._concept.Other_Field1 = "";
					if (this.m_strengthCB.SelectedItem != null)
					{
						this._concept.Other_Field1 = this.m_strengthCB.SelectedItem.ToString();
					}
					if (string.IsNullOrWhiteSpace(this.m_frequencyCB.Text) || this.m_frequencyCB.Text == this._defFreText)
					{
						throw new System.Exception("Please select/enter frequency");
					}
					this._concept.Other_Field4 = this.m_frequencyCB.Text;
					Routemaster routemaster = (Routemaster)this.m_routeCB.SelectedItem;
					// "0" is stored when no route is selected, for example when the drug lists no
					// known routes.
					this._concept.Other_Field3 = "0";
					if (routemaster != null)
					{
						this._concept.Other_Field3 = routemaster.Id.ToString();
					}
					this._concept.Other_remark = this.m_remarksTB.Text;
					// A new row gets the next Other_no within this visit and type. If the current
					// maximum is 3, the new row gets 4. When no row exists, MAX returns NULL, the
					// parse throws, and numbering starts at 0.
					if (string.IsNullOrEmpty(this._concept.Id))
					{
						string sql = "select max(other_no) from visitconcepts where consult_Id=" + SqlNumber(this._concept.Consult_id) + " and Other_Type='" + SqlText(this._concept.Other_type) + "'";
						DataTable dataTable = DBContext.RunQuery(sql);
						try
						{
							this._concept.Other_no = int.Parse(dataTable.Rows[0][0].ToString()) + 1;
						}
						catch
						{
							this._concept.Other_no = 0;
						}
						DBContext.RunInsert(this._concept.GetInsertString());
					}
					else
					{
						DBContext.RunQuery(this._concept.GetUpdateString());
					}
					base.DialogResult = System.Windows.Forms.DialogResult.OK;
					base.Close();
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Deletes by the loaded concept's Id. LoadConcept hides this button for new entries, which
		/// have no Id.
		/// </summary>
		private void HandleDeleteClick(object sender, System.EventArgs e)
		{
			try
			{
				string sql = "delete from visitconcepts where Id=" + SqlNumber(this._concept.Id);
				VellaRio.eMedAppData.DBContext.RunQuery(sql);
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
				base.Close();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}
		private void HandleCancelClick(object sender, System.EventArgs e)
		{
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			base.Close();
		}
		public string ConceptType
		{
			get
			{
				return this._conceptType;
			}
			set
			{
				this._conceptType = value;
				this.CalculateLastDate();
			}
		}
		/// <summary>
		/// First caches every row of this visit and type. Then a blank ConceptId creates a new
		/// concept bound to the visit and type and stops there. Otherwise the row is loaded, the
		/// drug lookup is set to its drug (which also raises the selection handler), and LoadDrug
		/// runs again before strength, frequency, dates and remarks are restored over the drug
		/// defaults.
		/// </summary>
		private void LoadConcept()
		{
			using (DomainAPIBase domainAPIBase = new DomainAPIBase())
			{
				string sql = "Select * from VisitConcepts where consult_Id=" + SqlNumber(this._visitId) + " AND other_Type='" + SqlText(this.ConceptType) + "'";
				this._prescribedDrugs = (from e in domainAPIBase.GetAll(new VisitConcepts(), sql)
				select e as VisitConcepts).ToList<VisitConcepts>();
				if (this._prescribedDrugs == null)
				{
					this._prescribedDrugs = new System.Collections.Generic.List<VisitConcepts>();
				}
			}
			if (string.IsNullOrEmpty(this._conceptId))
			{
				this.m_deleteBT.Visible = false;
				this._concept = new VisitConcepts();
				this._concept.Other_type = this.ConceptType;
				this._concept.Consult_id = this._visitId;
				return;
			}
			using (DomainAPIBase domainAPIBase = new DomainAPIBase())
			{
				string sql = "Select * from VisitConcepts where Id=" + SqlNumber(this._conceptId);
				this._concept = (domainAPIBase.GetBySql(new VisitConcepts(), sql) as VisitConcepts);
			}
			this.m_drugDD.EditValue = this._concept.Other_id;
			this.LoadDrug(this._concept.Other_id);
			foreach (object current in this.m_strengthCB.Items)
			{
				string text = (string)current;
				// Strength is matched without regard to case or surrounding spaces. If nothing
				// matches, the drug's first strength stays selected.
				if (text.ToLower().Trim() == this._concept.Other_Field1.ToLower().Trim())
				{
					this.m_strengthCB.SelectedItem = text;
					break;
				}
			}
			this.LoadFrequency(this._concept.Other_Field4);
			this.m_fromDate.Value = this._concept.Other_date;
			this.m_toDate.Value = this._concept.Other_Todate;
			this.m_remarksTB.Text = this._concept.Other_remark;
			if (string.IsNullOrWhiteSpace(this.m_remarksTB.Text))
			{
				this.m_remarksTB.Text = "";
			}
		}
		/// <summary>
		/// The order matters: the drug list and master lists must exist before LoadConcept fills
		/// the fields from them.
		/// </summary>
		private void HandleOnLoad(object sender, System.EventArgs e)
		{
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.InitDrugs();
			this.LoadMaster();
			this.LoadConcept();
		}
		private void HandleNumDaysChanged(object sender, System.EventArgs e)
		{
			this.CalculateLastDate();
		}
		/// <summary>
		/// Does nothing for an existing entry, and disables the day count instead. For a
		/// Drug_Prescription type, the to-date becomes the last day of the month in which from-date
		/// plus the day count falls. If that sum lands on the 10th of a month, adding a month,
		/// moving to the 1st and subtracting one day gives the final day of the month reached. For
		/// any other type, the from-date is moved back from the to-date by the day count.
		/// </summary>
		private void CalculateLastDate()
		{
			if (this.ConceptType == null || this._suppresschange)
			{
				return;
			}
			if (!string.IsNullOrEmpty(this._concept.Id))
			{
				this.m_numDays.Enabled = false;
				return;
			}
			if (this.ConceptType == VisitConceptType.Drug_Prescription.ToString())
			{
				System.DateTime dateTime = this.m_fromDate.Value.AddDays((int)this.m_numDays.Value);
				dateTime = dateTime.AddMonths(1);
				dateTime = new System.DateTime(dateTime.Year, dateTime.Month, 1);
				dateTime = dateTime.AddDays(-1.0);
				this.m_toDate.Value = dateTime;
				return;
			}
			System.DateTime value = this.m_toDate.Value.AddDays(-1 * (int)this.m_numDays.Value);
			this.m_fromDate.Value = value;
		}
		/// <summary>
		/// Writes the whole-day gap between the two dates into the day count. Setting
		/// _suppresschange first keeps the count update from moving a date again.
		/// </summary>
		private void HAndleFromDataChanged(object sender, System.EventArgs e)
		{
			System.DateTime date = this.m_fromDate.Value.Date;
			System.DateTime date2 = this.m_toDate.Value.Date;
			this._suppresschange = true;
			this.m_numDays.Text = (date2 - date).Days.ToString();
			this._suppresschange = false;
		}
		/// <summary>
		/// The drug table is fetched only when nothing is cached yet. The lookup shows DrugName and
		/// returns Id as its EditValue, which LoadDrug parses as a number.
		/// </summary>
		private void InitDrugs()
		{
			if (this._drugData == null || this._drugData.Rows.Count == 0)
			{
				this._drugData = DrugDataSource.GetDrugs();
			}
			this.m_drugDD.Properties.DataSource = this._drugData;
			this.m_drugDD.Properties.DisplayMember = "DrugName";
			this.m_drugDD.Properties.ValueMember = "Id";
		}
		private void HandleDrugSelectionChanged(object sender, System.EventArgs e)
		{
			LoadDrug(Convert.ToString(this.m_drugDD.EditValue));
		}
		private void HandleToDateChanged(object sender, System.EventArgs e)
		{
			System.DateTime date = this.m_fromDate.Value.Date;
			System.DateTime date2 = this.m_toDate.Value.Date;
			this._suppresschange = true;
			this.m_numDays.Text = (date2 - date).Days.ToString();
			this._suppresschange = false;
		}
		/// <summary>
		/// Only text that parses as a long is emitted, written in invariant culture. For example,
		/// "42" gives 42, and null or "abc" gives the literal NULL.
		/// </summary>
		private static string SqlNumber(string value)
		{
			long number;
			if (long.TryParse(value, out number))
			{
				return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return "NULL";
		}
		/// <summary>
		/// Doubles each single quote, so O'Neil becomes O''Neil. Null stays null, which string
		/// concatenation then treats as empty.
		/// </summary>
		private static string SqlText(string value)
		{
			if (value == null)
			{
				return null;
			}
			return value.Replace("'", "''");
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout and connects the events: the drug lookup's EditValueChanged, the day
		/// count's ValueChanged (default 90, maximum 5000), both date pickers' ValueChanged, the
		/// three buttons and the form's Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.kryptonPanel1 = new KryptonPanel();
			this.m_drugDD = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.m_rightPanel = new KryptonPanel();
			this.m_numDays = new KryptonNumericUpDown();
			this.kryptonLabel9 = new KryptonLabel();
			this.m_frequencyCB = new KryptonComboBox();
			this.m_strengthCB = new KryptonComboBox();
			this.m_toDate = new KryptonDateTimePicker();
			this.m_fromDate = new KryptonDateTimePicker();
			this.m_remarksTB = new KryptonTextBox();
			this.kryptonLabel8 = new KryptonLabel();
			this.kryptonLabel7 = new KryptonLabel();
			this.kryptonLabel6 = new KryptonLabel();
			this.kryptonLabel5 = new KryptonLabel();
			this.kryptonLabel4 = new KryptonLabel();
			this.kryptonButton3 = new KryptonButton();
			this.m_deleteBT = new KryptonButton();
			this.m_saveBT = new KryptonButton();
			this.m_routeCB = new KryptonComboBox();
			this.kryptonLabel3 = new KryptonLabel();
			this.m_formulationTB = new KryptonTextBox();
			this.kryptonLabel2 = new KryptonLabel();
			this.kryptonLabel1 = new KryptonLabel();
			this.m_drugHelp = new KryptonLabel();
			this.medication1 = new medication();
			this.m_adverseEffectGrid = new eMedGrid();
			this.m_precautionGrid = new eMedGrid();
			this.m_drugInteractionGrid = new eMedGrid();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_drugDD.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
			this.m_rightPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_frequencyCB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_strengthCB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_routeCB)).BeginInit();
			this.SuspendLayout();
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.m_drugHelp);
			this.kryptonPanel1.Controls.Add(this.m_drugDD);
			this.kryptonPanel1.Controls.Add(this.medication1);
			this.kryptonPanel1.Controls.Add(this.m_rightPanel);
			this.kryptonPanel1.Controls.Add(this.m_numDays);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel9);
			this.kryptonPanel1.Controls.Add(this.m_frequencyCB);
			this.kryptonPanel1.Controls.Add(this.m_strengthCB);
			this.kryptonPanel1.Controls.Add(this.m_toDate);
			this.kryptonPanel1.Controls.Add(this.m_fromDate);
			this.kryptonPanel1.Controls.Add(this.m_remarksTB);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel8);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
			this.kryptonPanel1.Controls.Add(this.kryptonButton3);
			this.kryptonPanel1.Controls.Add(this.m_deleteBT);
			this.kryptonPanel1.Controls.Add(this.m_saveBT);
			this.kryptonPanel1.Controls.Add(this.m_routeCB);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
			this.kryptonPanel1.Controls.Add(this.m_formulationTB);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new System.Drawing.Size(1122, 614);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// m_drugDD
			// 
			this.m_drugDD.EditValue = "";
			this.m_drugDD.Location = new System.Drawing.Point(137, 18);
			this.m_drugDD.Name = "m_drugDD";
			this.m_drugDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.m_drugDD.Properties.NullText = "[please select drug]";
			this.m_drugDD.Properties.View = this.searchLookUpEdit1View;
			this.m_drugDD.Size = new System.Drawing.Size(235, 20);
			this.m_drugDD.TabIndex = 3;
			this.m_drugDD.EditValueChanged += new System.EventHandler(this.HandleDrugSelectionChanged);
			// 
			// searchLookUpEdit1View
			// 
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// m_rightPanel
			// 
			this.m_rightPanel.Controls.Add(this.m_adverseEffectGrid);
			this.m_rightPanel.Controls.Add(this.m_precautionGrid);
			this.m_rightPanel.Controls.Add(this.m_drugInteractionGrid);
			this.m_rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_rightPanel.Location = new System.Drawing.Point(739, 0);
			this.m_rightPanel.Name = "m_rightPanel";
			this.m_rightPanel.Size = new System.Drawing.Size(383, 614);
			this.m_rightPanel.TabIndex = 24;
			// 
			// m_numDays
			// 
			this.m_numDays.Location = new System.Drawing.Point(137, 192);
			this.m_numDays.Maximum = new decimal(new int[]
			{
				5000,
				0,
				0,
				0
			});
			this.m_numDays.Name = "m_numDays";
			this.m_numDays.Size = new System.Drawing.Size(120, 22);
			this.m_numDays.TabIndex = 13;
			this.m_numDays.Value = new decimal(new int[]
			{
				90,
				0,
				0,
				0
			});
			this.m_numDays.ValueChanged += new System.EventHandler(this.HandleNumDaysChanged);
			// 
			// kryptonLabel9
			// 
			this.kryptonLabel9.Location = new System.Drawing.Point(24, 190);
			this.kryptonLabel9.Name = "kryptonLabel9";
			this.kryptonLabel9.Size = new System.Drawing.Size(77, 20);
			this.kryptonLabel9.TabIndex = 23;
			this.kryptonLabel9.Values.Text = "No of Days : ";
			// 
			// m_frequencyCB
			// 
			this.m_frequencyCB.DropDownWidth = 235;
			this.m_frequencyCB.Location = new System.Drawing.Point(135, 136);
			this.m_frequencyCB.Name = "m_frequencyCB";
			this.m_frequencyCB.Size = new System.Drawing.Size(235, 21);
			this.m_frequencyCB.TabIndex = 10;
			// 
			// m_strengthCB
			// 
			this.m_strengthCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_strengthCB.DropDownWidth = 235;
			this.m_strengthCB.Location = new System.Drawing.Point(137, 102);
			this.m_strengthCB.Name = "m_strengthCB";
			this.m_strengthCB.Size = new System.Drawing.Size(235, 21);
			this.m_strengthCB.TabIndex = 8;
			// 
			// m_toDate
			// 
			this.m_toDate.CustomFormat = "dd/MM/yyyy";
			this.m_toDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.m_toDate.Location = new System.Drawing.Point(133, 217);
			this.m_toDate.Name = "m_toDate";
			this.m_toDate.Size = new System.Drawing.Size(124, 21);
			this.m_toDate.TabIndex = 14;
			this.m_toDate.ValueChanged += new System.EventHandler(this.HandleToDateChanged);
			// 
			// m_fromDate
			// 
			this.m_fromDate.CalendarTodayFormat = "dd/MM/yyyy";
			this.m_fromDate.CustomFormat = "dd/MM/yyyy";
			this.m_fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.m_fromDate.Location = new System.Drawing.Point(135, 164);
			this.m_fromDate.Name = "m_fromDate";
			this.m_fromDate.Size = new System.Drawing.Size(122, 21);
			this.m_fromDate.TabIndex = 12;
			this.m_fromDate.ValueChanged += new System.EventHandler(this.HAndleFromDataChanged);
			// 
			// m_remarksTB
			// 
			this.m_remarksTB.Location = new System.Drawing.Point(133, 249);
			this.m_remarksTB.Multiline = true;
			this.m_remarksTB.Name = "m_remarksTB";
			this.m_remarksTB.Size = new System.Drawing.Size(235, 60);
			this.m_remarksTB.TabIndex = 16;
			// 
			// kryptonLabel8
			// 
			this.kryptonLabel8.Location = new System.Drawing.Point(23, 254);
			this.kryptonLabel8.Name = "kryptonLabel8";
			this.kryptonLabel8.Size = new System.Drawing.Size(63, 20);
			this.kryptonLabel8.TabIndex = 18;
			this.kryptonLabel8.Values.Text = "Remarks : ";
			// 
			// kryptonLabel7
			// 
			this.kryptonLabel7.Location = new System.Drawing.Point(23, 218);
			this.kryptonLabel7.Name = "kryptonLabel7";
			this.kryptonLabel7.Size = new System.Drawing.Size(59, 20);
			this.kryptonLabel7.TabIndex = 16;
			this.kryptonLabel7.Values.Text = "To Date : ";
			// 
			// kryptonLabel6
			// 
			this.kryptonLabel6.Location = new System.Drawing.Point(24, 164);
			this.kryptonLabel6.Name = "kryptonLabel6";
			this.kryptonLabel6.Size = new System.Drawing.Size(74, 20);
			this.kryptonLabel6.TabIndex = 14;
			this.kryptonLabel6.Values.Text = "From Date : ";
			// 
			// kryptonLabel5
			// 
			this.kryptonLabel5.Location = new System.Drawing.Point(25, 137);
			this.kryptonLabel5.Name = "kryptonLabel5";
			this.kryptonLabel5.Size = new System.Drawing.Size(73, 20);
			this.kryptonLabel5.TabIndex = 12;
			this.kryptonLabel5.Values.Text = "Frequency : ";
			// 
			// kryptonLabel4
			// 
			this.kryptonLabel4.Location = new System.Drawing.Point(26, 102);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new System.Drawing.Size(64, 20);
			this.kryptonLabel4.TabIndex = 10;
			this.kryptonLabel4.Values.Text = "Strength : ";
			// 
			// kryptonButton3
			// 
			this.kryptonButton3.Location = new System.Drawing.Point(324, 546);
			this.kryptonButton3.Name = "kryptonButton3";
			this.kryptonButton3.Size = new System.Drawing.Size(90, 25);
			this.kryptonButton3.TabIndex = 22;
			this.kryptonButton3.Values.Text = "CANCEL";
			this.kryptonButton3.Click += new System.EventHandler(this.HandleCancelClick);
			// 
			// m_deleteBT
			// 
			this.m_deleteBT.Location = new System.Drawing.Point(228, 546);
			this.m_deleteBT.Name = "m_deleteBT";
			this.m_deleteBT.Size = new System.Drawing.Size(90, 25);
			this.m_deleteBT.TabIndex = 20;
			this.m_deleteBT.Values.Text = "DELETE";
			this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
			// 
			// m_saveBT
			// 
			this.m_saveBT.Location = new System.Drawing.Point(132, 546);
			this.m_saveBT.Name = "m_saveBT";
			this.m_saveBT.Size = new System.Drawing.Size(90, 25);
			this.m_saveBT.TabIndex = 18;
			this.m_saveBT.Values.Text = "SAVE";
			this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
			// 
			// m_routeCB
			// 
			this.m_routeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_routeCB.DropDownWidth = 235;
			this.m_routeCB.Location = new System.Drawing.Point(137, 72);
			this.m_routeCB.Name = "m_routeCB";
			this.m_routeCB.Size = new System.Drawing.Size(235, 21);
			this.m_routeCB.TabIndex = 6;
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.Location = new System.Drawing.Point(26, 72);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new System.Drawing.Size(49, 20);
			this.kryptonLabel3.TabIndex = 5;
			this.kryptonLabel3.Values.Text = "Route : ";
			// 
			// m_formulationTB
			// 
			this.m_formulationTB.Enabled = false;
			this.m_formulationTB.Location = new System.Drawing.Point(137, 44);
			this.m_formulationTB.Name = "m_formulationTB";
			this.m_formulationTB.Size = new System.Drawing.Size(235, 20);
			this.m_formulationTB.TabIndex = 4;
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new System.Drawing.Point(26, 44);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(82, 20);
			this.kryptonLabel2.TabIndex = 3;
			this.kryptonLabel2.Values.Text = "Formulation : ";
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new System.Drawing.Point(26, 13);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(44, 20);
			this.kryptonLabel1.TabIndex = 0;
			this.kryptonLabel1.Values.Text = "Drug : ";
			// 
			// m_drugHelp
			// 
			this.m_drugHelp.Location = new System.Drawing.Point(127, 582);
			this.m_drugHelp.Name = "m_drugHelp";
			this.m_drugHelp.Size = new System.Drawing.Size(129, 20);
			this.m_drugHelp.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
			this.m_drugHelp.TabIndex = 26;
			this.m_drugHelp.Values.Text = "--already prescriibed..";
			// 
			// medication1
			// 
			this.medication1.Drug = null;
			this.medication1.Location = new System.Drawing.Point(26, 332);
			this.medication1.Name = "medication1";
			this.medication1.OtherType = null;
			this.medication1.Size = new System.Drawing.Size(661, 208);
			this.medication1.TabIndex = 25;
			this.medication1.VisitId = null;
			// 
			// m_adverseEffectGrid
			// 
			this.m_adverseEffectGrid.AddCount = true;
			this.m_adverseEffectGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_adverseEffectGrid.HeaderText = "";
			this.m_adverseEffectGrid.Location = new System.Drawing.Point(0, 360);
			this.m_adverseEffectGrid.Name = "m_adverseEffectGrid";
			this.m_adverseEffectGrid.NeedsHeader = true;
			this.m_adverseEffectGrid.Size = new System.Drawing.Size(383, 180);
			this.m_adverseEffectGrid.TabIndex = 2;
			// 
			// m_precautionGrid
			// 
			this.m_precautionGrid.AddCount = true;
			this.m_precautionGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_precautionGrid.HeaderText = "";
			this.m_precautionGrid.Location = new System.Drawing.Point(0, 180);
			this.m_precautionGrid.Name = "m_precautionGrid";
			this.m_precautionGrid.NeedsHeader = true;
			this.m_precautionGrid.Size = new System.Drawing.Size(383, 180);
			this.m_precautionGrid.TabIndex = 1;
			// 
			// m_drugInteractionGrid
			// 
			this.m_drugInteractionGrid.AddCount = true;
			this.m_drugInteractionGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_drugInteractionGrid.HeaderText = "";
			this.m_drugInteractionGrid.Location = new System.Drawing.Point(0, 0);
			this.m_drugInteractionGrid.Name = "m_drugInteractionGrid";
			this.m_drugInteractionGrid.NeedsHeader = true;
			this.m_drugInteractionGrid.Size = new System.Drawing.Size(383, 180);
			this.m_drugInteractionGrid.TabIndex = 0;
			// 
			// MedicationEntryFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1122, 614);
			this.Controls.Add(this.kryptonPanel1);
			this.Name = "MedicationEntryFrm";
			this.Text = "MedicationEntryFrm";
			this.Load += new System.EventHandler(this.HandleOnLoad);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_drugDD.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
			this.m_rightPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_frequencyCB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_strengthCB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_routeCB)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
