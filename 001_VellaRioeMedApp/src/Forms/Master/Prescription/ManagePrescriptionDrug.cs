/*
 * Edits one drug line of a prescription, stored as a Drugperfomasub row, in a modal dialog. On
 * load it binds the drug lookup and the frequency list. When PrescriptionDrug is positive, it then
 * reads that row into the controls. Picking a drug runs HandleDrugChanged, which fills the
 * formula, remark and row/column defaults and rebuilds the route and dose lists from the drug's
 * comma-separated fields. Save writes the controls back to the existing row, or to a new row
 * attached to PrescriptionId, commits, and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Master.Prescription
{
    public partial class ManagePrescriptionDrug : Form
    {
        /// <summary>
        /// Drug table cached for the lookup; InitDrugs refetches it only while it is null or has no
        /// rows.
        /// </summary>
        private DataTable _drugData;   
        /// <summary>
        /// Combo item carrying an Id and a Name; dose items get only a Name, so their Id stays 0.
        /// </summary>
        private class Option
        {
            public int Id { get; set; }
            public string Name { get; set; }

            /// <summary>
            /// Gives the combo's display text, trimmed, so padded names show without spaces while
            /// Name keeps them.
            /// </summary>
            public override string ToString()
            {
                return Name.Trim();
            }    
        }

        public ManagePrescriptionDrug()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ID of the Drugperfomasub row to edit; zero or less means a new row is created on save.
        /// </summary>
        public long PrescriptionDrug { get; set; }

        /// <summary>
        /// Parent key written only onto newly created rows.
        /// </summary>
        public long PrescriptionId { get; set; }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            InitDrugs();

            using (var repo = new eMedDBContext())
            {
                var db = repo.DB;

                // Frequency is saved from m_freqCB.Text, so this list supplies suggestions and
                // typed text is kept as well.
                m_freqCB.DataSource = (from x in db.FrequencyMasters
                                       select new Option { Id = x.Id, Name = x.Name }).ToList();
            }

            if (PrescriptionDrug > 0)
            {
                Drugperfomasub drug = new Drugperfomasub();
                using (var repo = new eMedDBContext())
                {
                    var db = repo.DB;
                    drug = db.Drugperfomasubs.Where(i => i.ID == PrescriptionDrug).FirstOrDefault();

                    // Setting EditValue raises EditValueChanged, so HandleDrugChanged fills the
                    // route and dose lists and default values here; the assignments below then
                    // overwrite those defaults with the stored values.
                    m_drugDD.EditValue = drug.Drug_id.Value;
                }
                m_days.Value = drug.days ?? 0;
                // Stored nulls become days 0, order 1, rows 1 and columns 1.
                m_order.Value = drug.Other_no ?? 1;
                m_drugRemarkCB.Checked = !string.IsNullOrWhiteSpace(drug.drug_remark);
                m_rows.Value = drug.row ?? 1;
                m_cols.Value = drug.col ?? 1;
                m_freqCB.Text = drug.Freq;

                // A stored row or column count of 0 is shown as 1, so 0 never reaches the form.
                if (m_rows.Value == 0)
                    m_rows.Value = 1;
                if (m_cols.Value == 0)
                    m_cols.Value = 1;

                // The checkbox decides which of the two remark columns feeds the single text box;
                // save writes back to the same column.
                if (m_drugRemarkCB.Checked)
                {
                    m_remarkTB.Text = drug.drug_remark;
                }
                else
                {
                    m_remarkTB.Text = drug.remark;
                }

                //select route
                foreach(Option option in m_routeCB.Items)
                {
                    // Routes are matched by Id among the items HandleDrugChanged built; with no
                    // match, its first-route default stays selected.
                    if (option.Id == drug.route_id)
                    {
                        m_routeCB.SelectedItem = option;
                        break;
                    }
                }

                
                foreach(Option option in m_freqCB.Items)
                {
                    // Frequency is matched on trimmed names; with no match, the raw text set above
                    // stays in the box.
                    if(option.Name.Trim() == drug.Freq.Trim())
                    {
                        m_freqCB.SelectedItem = option;
                        break;
                    }
                }

                //select drug dose
                foreach (Option option in m_doseCB.Items)
                {
                    // Dose names are compared without trimming, so a stored " 10mg" only matches
                    // an item whose Name keeps that leading space.
                    if (option.Name == drug.Drugdose)
                    {
                        m_doseCB.SelectedItem = option;
                        break;
                    }
                }
            }



        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Every failure here, including the missing-drug check, shows a message and leaves the
        /// dialog open.
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                //validate
                if(m_drugDD.EditValue == null || string.IsNullOrWhiteSpace(m_drugDD.EditValue.ToString()))
                    throw new Exception("Please select a drug");


                using (var repo = new eMedDBContext())
                {
                    var db = repo.DB;

                    Drugperfomasub drgSub = new Drugperfomasub();
                    if (PrescriptionDrug > 0)
                    {
                        drgSub = db.Drugperfomasubs.Where(i => i.ID == PrescriptionDrug).FirstOrDefault();
                    }
                    else
                    {
                        drgSub = new Drugperfomasub();
                        drgSub.Drugperfoma_id = PrescriptionId;
                        // The entity is tracked now and its fields are filled below; nothing is
                        // written until Commit.
                        db.Drugperfomasubs.Add(drgSub);
                    }

                    // The cast needs EditValue to hold a boxed long from the lookup's Id column.
                    drgSub.Drug_id = (long)m_drugDD.EditValue;
                    var drg = db.Drugs.Where(i => i.Id == drgSub.Drug_id).FirstOrDefault();
                    // Formula comes from the drug record itself, not from the read-only formula
                    // box.
                    drgSub.Formula_id = drg.drug_formulation;

                    // With no route item selected, SelectedItem is null and this throws; the
                    // generic catch reports it.
                    drgSub.route_id = ((Option)m_routeCB.SelectedItem).Id;
                    drgSub.Freq = m_freqCB.Text;
                    drgSub.row = (int)m_rows.Value;
                    drgSub.col = (int)m_cols.Value;
                    drgSub.Drugdose = ((Option)m_doseCB.SelectedItem).Name;
                    drgSub.days = (int)m_days.Value;
                    // A remark lands in exactly one of the two columns, and the other is cleared
                    // to null.
                    if (m_drugRemarkCB.Checked)
                    {
                        drgSub.drug_remark = m_remarkTB.Text.Trim();
                        drgSub.remark = null;
                    }
                    else
                    {
                        drgSub.remark = m_remarkTB.Text.Trim();
                        drgSub.drug_remark = null;
                    }
                    drgSub.Other_no = (int)m_order.Value;

                    repo.Commit();
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                // Joins all property errors of all entities into one string, with no separator
                // between entries.
                string message = "";
                foreach (var error in ex.EntityValidationErrors)
                {
                    foreach (var res in error.ValidationErrors)
                    {
                        String dd = string.Format("Property: {0} Error: {1}", res.PropertyName, res.ErrorMessage);
                        message += dd;
                    }
                }

                MessageBox.Show(message, "could not save");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "could not save");
            }
        }


        private void InitDrugs()
        {
            // Loads drugs only on first use or after an empty result.
            if (_drugData == null || _drugData.Rows.Count == 0)
            {
                _drugData = DrugDataSource.GetDrugs();
            }

            m_drugDD.Properties.DataSource = _drugData;
            m_drugDD.Properties.DisplayMember = "DrugName";
            m_drugDD.Properties.ValueMember = "Id";
        }

        private void HandleDrugChanged(object sender, EventArgs e)
        {
            // Ignores a cleared selection, so no lookup runs for an empty value.
            if (m_drugDD.EditValue == null || string.IsNullOrWhiteSpace(m_drugDD.EditValue.ToString()))
                return;

            try
            {
                long drugId = (long)m_drugDD.EditValue;

                using (var repo = new eMedDBContext())
                {
                    var db = repo.DB;

                    var data = (from x in db.Drugs
                                join f in db.FormulationMasters on x.drug_formulation equals f.Id
                                where x.Id == drugId
                                select new { Drug = x, Formula = f }).FirstOrDefault();

                    m_formula.Text = data.Formula.Name;
                    m_drugRemarkCB.Checked = !string.IsNullOrWhiteSpace(data.Drug.REMARK);
                    m_remarkTB.Text = data.Drug.REMARK;
                    // Days are reset to 0 on every drug change; HandleOnLoad restores the stored
                    // value afterwards.
                    m_days.Value = 0;
                    m_rows.Value = data.Drug.drug_row.HasValue ? data.Drug.drug_row.Value : 1;
                    m_cols.Value = data.Drug.drug_column.HasValue ? data.Drug.drug_column.Value : 1;

                    //load all routes
                    var listRoutes = data.Drug.Drug_Routes.Split(',');
                    // The route list is rebuilt for each drug. An entry that fails int.Parse is
                    // skipped by the empty catch, so "1,x,3" yields routes 1 and 3.
                    m_routeCB.Items.Clear();
                    foreach (var route in listRoutes)
                    {
                        try
                        {
                            int rid = int.Parse(route);

                            var rdata = (from x in db.Routemasters
                                         where x.Id == rid
                                         select new Option { Id = x.Id, Name = x.Name }).FirstOrDefault();

                            m_routeCB.Items.Add(rdata);
                        }
                        catch { }
                    }
                    if (m_routeCB.Items.Count > 0)
                    {
                        m_routeCB.SelectedIndex = 0;
                    }
                    
                    //load strengths
                    m_doseCB.Items.Clear();
                    // Doses are split on commas without trimming, so "5mg, 10mg" gives Names "5mg"
                    // and " 10mg", and the saved Drugdose keeps the space.
                    string[] doses = data.Drug.drug_strength.Split(',');
                    foreach(var dose in doses)
                    {
                        Option el = new Option();
                        el.Name = dose;
                        m_doseCB.Items.Add(el);
                    }
                    if (m_doseCB.Items.Count > 0)
                        m_doseCB.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Lookup or parse failures are shown, and the form keeps whatever it had already
                // filled.
                MessageBox.Show(ex.Message, "error changing drug");
            }
            
        }


    }
}
