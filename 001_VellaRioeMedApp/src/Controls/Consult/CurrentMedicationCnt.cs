/*
 * Grid control that lists the visit concept rows of one type for the current consult, with drug,
 * route, dates and remarks, ordered by their sequence number. Its option panel hosts a
 * CurrMedicationOptions bar that shares the grid, a performactr selector and, after Init, a drug
 * intolerance control. Init must run once a consult is loaded: it fixes OtherType from
 * GetOtherType, hands that type to the bar, loads the grid and passes the consult id to the bar.
 * Adding or editing through MedicationEntryFrm, bar actions, copying from a previous encounter and
 * applying a performa all end by reloading through LoadMedication or Init.
 */
using VellaRio.eMedApp.Forms.Others;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using VellaRio.eMedApp.Helpers;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class CurrentMedicationCnt :GroupCntBase, IeMedControl
    {
        private CurrMedicationOptions _opts;
        private KryptonButton _fromMasterBT;
        private performactr _perfCtr;
        private DrugIntoleranceCtrl _drugIntoleranceCtl;
        private System.ComponentModel.IContainer components = null;

        public CurrentMedicationCnt()
        {
            InitializeComponent();
            this.eMedGrid.DataGridView.CellDoubleClick += HandleCellDoubleClick;
            this.eMedGrid.DataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedHeaders;
            OptionAddButton.Click += HandleAddMedicationClick;

            HeaderGroup.Visible = false;
            OptionPanel.Visible = true;
            OptionViewDetailButton.Visible = false;
            OptionAddButton.Text = "Add Medication";
            RecordHeader = "Medication Information";
            this.LastEncounterButton.Click += HandleLastEncounterClick;

            // The performa selector starts hidden; callers reach it through the Performa property.
            _perfCtr = new performactr();
            _perfCtr.Dock = DockStyle.Right;
            this.OptionPanel.Controls.Add(_perfCtr);
            _perfCtr.Visible = false;
            _perfCtr.OnPerformaSelected += HandleonPerfSelected;

            // The bar shares this control's grid, and its updates call back into LoadMedication,
            // so both views stay on the same rows.
            _opts = new CurrMedicationOptions();
            _opts.OnToDateUpdate += HandleOnUpdate;
            _opts.DataGridView = this.eMedGrid.DataGridView;
            this.OptionPanel.Controls.Add(_opts);
            _opts.Dock = DockStyle.Right;


            this.HandleBottomVisibility(false);

            this.BuildContextMenu();
        }


        /// <summary>
        /// Copies the drugs and recommendations of the chosen performa into the current consult
        /// inside one context, commits once at the end, then reloads the grid. The consult id is
        /// parsed before the confirmation is asked, and any failure during the copy is shown under
        /// the caption about drugs/reco.
        /// </summary>
        private void HandleonPerfSelected(long id)
        {
            long consultId = long.Parse(ConsultFile.Id);

            if (MessageBox.Show("Are you sure to perform this action?", "Confirmation required", MessageBoxButtons.YesNo) == DialogResult.No) return;
            try
            {
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    var Db = ctx.DB;

                    var child_drugs = (from i in Db.Drugperfomasubs where i.Drugperfoma_id == id orderby i.Other_no select i).ToList();
                    // New rows are numbered after the existing ones: with three rows already
                    // present, the first copied row gets other_no 3 and the next gets 4.
                    int drugno = (from n in Db.VisitConcepts where n.Consult_id == consultId && n.Other_type == OtherType select n).Count();

                    foreach (Drugperfomasub drug in child_drugs)
                    {



                        VisitConcept drugvc = (from c in Db.VisitConcepts
                                               where c.Consult_id == consultId && c.Other_id == drug.Drug_id && c.Other_type == OtherType
                                               select c).FirstOrDefault();
                        // A drug already present for this consult and type is skipped entirely, so
                        // applying the same performa twice adds no second copy of it.
                        if (drugvc != null)
                            continue;


                        // row gives how many identical rows to add for the drug; zero adds none.
                        for (int i = 0; i < drug.row.Value; i++)
                        {
                            drugvc = new VisitConcept();
                            drugvc.Consult_id = consultId;
                            drugvc.Other_type = OtherType;
                            drugvc.Other_id = drug.Drug_id.Value;
                            drugvc.Other_date = DateTime.Today;
                            int days = drug.days.HasValue ? drug.days.Value : 0;
                            // The to-date is the last day of the month in which today plus days
                            // falls. If that lands on the 4th of a 28-day month, adding a month
                            // gives the 4th of the next month, moving to day 1 and back one day
                            // gives the 28th.
                            DateTime ft = DateTime.Today.AddDays(days);
                            ft = ft.AddMonths(1);
                            ft = new DateTime(ft.Year, ft.Month, 1);
                            ft = ft.AddDays(-1);
                            drugvc.Other_Todate = ft;
                            drugvc.Other_Field1 = drug.Drugdose;
                            // The route id is stored as text in Other_Field3, the column the
                            // medication query joins to the route master.
                            drugvc.Other_Field3 = drug.route_id.ToString();
                            drugvc.Other_Field4 = drug.Freq;
                            drugvc.Other_remark = drug.remark + " " + drug.drug_remark;
                            if (drugvc.Other_remark == null) { drugvc.Other_remark = ""; }
                            // Add sequence number
                            drugvc.Other_no = drugno++;
                            Db.VisitConcepts.Add(drugvc);
                        }

                    }


                    var child_reco = (from i in Db.DrugPerfomaRecommends where i.Drugperfoma_id == id orderby i.drugRecommend_dispord select i).ToList();
                    // Recommendations are numbered after the consult's existing Recommendation
                    // rows, independently of the drug numbering.
                    int recono = (from i in Db.VisitConcepts where i.Consult_id == consultId && i.Other_type == VisitConceptType.Recommendation.ToString() select i).Count();
                    foreach (DrugPerfomaRecommend reco in child_reco)
                    {
                        long recoid = reco.drugrecommend_id;
                        VisitConcept recoVC = (from i in Db.VisitConcepts where i.Consult_id == consultId && i.Other_type == VisitConceptType.Recommendation.ToString() && i.Other_id == recoid select i).FirstOrDefault();
                        if (recoVC != null) { continue; }

                        recoVC = new VisitConcept();

                        recoVC.Other_type = VisitConceptType.Recommendation.ToString();
                        recoVC.Consult_id = consultId;
                        recoVC.Other_id = recoid;
                        recoVC.Other_remark = reco.drugRecommend_remark;
                        // The number is used up before the null-remark check, so a skipped
                        // recommendation leaves a gap in the sequence.
                        recoVC.Other_no = recono++;
                        if (recoVC.Other_remark != null)
                        {
                            Db.VisitConcepts.Add(recoVC);
                        }
                    }
                    ctx.Commit();
                }
                this.LoadMedication();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Could not add drugs/reco");
            }
        }

        private void HandleFromMasterClick(object sender, EventArgs e)
        {
            MessageBox.Show("From Master");
        }

        public KryptonButton FromMasterBT
        {
            get
            {
                return _fromMasterBT;
            }
        }

        public performactr Performa
        {
            get
            {
                return _perfCtr;
            }
        }
        private void BuildContextMenu()
        {

            GridContextMenu.Items.Add("One");
            GridContextMenu.Items.Add("Two");
            GridContextMenu.ItemClicked += HandleReorderNeeded;
        }
        private void HandleReorderNeeded(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem cMenu = e.ClickedItem;
        }

        private void HandleOnUpdate()
        {
            LoadMedication();
        }
        private void HandleLastEncounterClick(object sender, EventArgs e)
        {
            String prevConsultId = PreviousConsultFile.Id.ToString();
            // The dialog lists the previous consult's rows of Drug_Prescription type, whatever
            // OtherType this control shows.
            string strSQL = GetMedicationSQL(prevConsultId, VisitConceptType.Drug_Prescription.ToString());
            var ed = new GridDialog(PreviousConsultFile.Id, long.Parse(ConsultFile.Id));
            // When the previous consult is the current one, the dialog is marked as not a previous
            // encounter, and Init then does not run after OK.
            ed.IsPrevEncounter = (prevConsultId != ConsultFile.Id);
            ed.Text = "Medication Details";
            ed.KeyColName = "Id";
            ed.OtherType = OtherType;
            ed.EMedGrid.NeedsHeader = true;
            ed.EMedGrid.HeaderText = "Select Medication : ";
            ed.EMedGrid.LoadSQL(strSQL);
            // The dialog is disposed whether or not Init runs.
            if (ed.ShowDialog() == DialogResult.OK && ed.IsPrevEncounter == true)
            {
                ed.Dispose();
                this.Init();
            }
            else { ed.Dispose(); }
        }
        private void HandleCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row index -1 and are ignored.
            if (e.RowIndex < 0) return;
            string id = this.eMedGrid.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString();

            MedicationEntryFrm me = new MedicationEntryFrm(ConsultFile.Id);
            me.ConceptType = OtherType;
            // The hidden Id column identifies the concept row the form edits.
            me.ConceptId = id;
            me.StartPosition = FormStartPosition.CenterScreen;
            if (me.ShowDialog() == DialogResult.OK)
            {
                me.Dispose();
                LoadMedication();
            }
            else { me.Dispose(); }
        }

        private void HandleAddMedicationClick(object sender, EventArgs e)
        {
            MedicationEntryFrm me = new MedicationEntryFrm(ConsultFile.Id);
            me.ConceptType = OtherType;
            if (me.ShowDialog() == DialogResult.OK)
            {
                me.Dispose();
                LoadMedication();
            }
            else { me.Dispose(); }
        }


        /// <summary>
        /// Derived controls can override this to reuse the grid for another concept type; Init
        /// reads it on every call.
        /// </summary>
        protected virtual string GetOtherType
        {
            get { return VisitConceptType.Medication.ToString(); }
        }
        /// <summary>
        /// Call once ConsultFile is set. OtherType must be assigned before LoadMedication because
        /// the query filters on it. The options bar is hidden only for the Medication type, so it
        /// appears for a type supplied by an override.
        /// </summary>
        public virtual void Init()
        {
            OtherType = GetOtherType;
            _opts.OtherType = OtherType;
            if (_opts.OtherType == VisitConceptType.Medication.ToString())
            {
                _opts.Visible = false;
            }
            base.Init();
            _perfCtr.Init();
            LoadMedication();
            this.LastEncounterButton.Visible = HasPreviousEncounter;

            // The bar reads VisitID only when a button is clicked, so setting it after the load is
            // enough.
            _opts.VisitID = this.ConsultFile.Id;
            this.InitDrugIntolerance();
        }

        /// <summary>
        /// {0} takes the consult id, which is 0 when visitID is not numeric, and {1} takes the type
        /// with single quotes doubled. Rows are sorted by other_no, the value that Reorder and the
        /// performa copy write. The select, Id and other_no columns come back for LoadMedication to
        /// hide.
        /// </summary>
        private string GetMedicationSQL(string visitID,string otherType)
        {
            string strSQL = "select distinct cast(0 as bit) as 'select', vc.Id, ltrim(rtrim(d.drug_brandName)) as [Drug],\r\n" +
                        "ltrim(rtrim(d.drug_Name)) as [Generic Name],\r\n" +
                        "f.Name as [Formulation],\r\n" +
                        "r.Name as [Route],\r\n" +
                        "vc.other_field4 as [Frequency],\r\n" +
                        "vc.Other_Field1 as [Strength],\r\n" +
                        "Convert(varchar(12),vc.Other_Date,107) as [From Date],\r\n" +
                        "Convert(varchar(12),vc.Other_ToDate,107) as [To Date],\r\n" +                 
                       
                        "vc.other_remark as [Remarks],\r\n" +
                        "vc.other_no\r\n" +
                        "from VisitConcepts as vc\r\n" +

                        "Left JOIN Drug as d on d.Id=vc.other_Id\r\n" +
                        "Left join dbo.FormulationMaster as f on f.Id=d.drug_formulation\r\n" +
                        "Left join dbo.Routemaster as r on r.Id=vc.other_Field3\r\n" +                       
                        "Where vc.[consult_Id] ={0} and vc.other_type='{1}'order by vc.other_no asc";
            long consultId;
            long.TryParse(visitID, out consultId);
            return string.Format(strSQL, consultId, (otherType ?? "").Replace("'", "''"));
        }

        private void InitDrugIntolerance()
        {
            // The intolerance control is created, and the panel grown by its height, only on the
            // first call; later calls just reload it for the patient in ConsultFile.P_id.
            if(_drugIntoleranceCtl == null)
            {
                _drugIntoleranceCtl = new DrugIntoleranceCtrl();
                this.OptionPanel.Controls.Add(_drugIntoleranceCtl);
                _drugIntoleranceCtl.Dock = DockStyle.Bottom;
                this.OptionPanel.Height += _drugIntoleranceCtl.Height;
            }
            _drugIntoleranceCtl.InitDrugIntolerance(long.Parse(ConsultFile.P_id));
        }

        private string GetMedicationSQL(string visitID)
        {
            return this.GetMedicationSQL(visitID, OtherType);

        }
        public void LoadMedication()
        {
            // Nothing loads until a consult is attached.
            if (ConsultFile == null) return;

            string visitID = ConsultFile.Id;
            string strSQL = GetMedicationSQL(visitID);
            this.eMedGrid.LoadSQL(strSQL);
            // These columns are needed for editing and ordering but are not shown.
            List<string> invisibleCols = new List<string>();
            invisibleCols.Add("Id");
            invisibleCols.Add("select");
            invisibleCols.Add("other_no");
            this.eMedGrid.SetInvisibleCols(invisibleCols);
            // A column lookup by name returns null for a missing column, so setting Width throws;
            // the catch then leaves the remaining widths unset.
            try
            {
              this.eMedGrid.DataGridView.Columns["Frequency"].Width = 70;
              this.eMedGrid.DataGridView.Columns["Formulation"].Width = 50;
              this.eMedGrid.DataGridView.Columns["Route"].Width = 40;
              this.eMedGrid.DataGridView.Columns["Generic Name"].Width = 150;
              this.eMedGrid.DataGridView.Columns["Drug"].Width = 100;
              this.eMedGrid.DataGridView.Columns["From Date"].Width = 70;
              this.eMedGrid.DataGridView.Columns["To Date"].Width = 70;
              this.eMedGrid.DataGridView.Columns["Strength"].Width = 60;
            }
            catch (Exception)
            {

            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the component container and sets font scaling; the visible parts are built
        /// in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
