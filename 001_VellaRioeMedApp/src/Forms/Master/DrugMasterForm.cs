/*
 * A drug-maintenance screen: on load it fills the generic-name, formulation, route and frequency
 * lists and binds a searchable drug dropdown. Picking a drug copies its stored record into the
 * edit fields. Save writes the fields into the selected drug or into a new one, and Delete removes
 * the selected drug after confirmation. Each database action opens its own eMedDBContext and
 * commits before it is disposed. After a save or delete, PostSave clears the fields and rebinds
 * the dropdown, so the next save with nothing picked creates a new drug.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedAppData.Classes;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Forms.Others;
using Drug = VellaRio.eMedDB.Model.Drug;
using FormulationMaster = VellaRio.eMedAppData.Classes.FormulationMaster;
using FrequencyMaster = VellaRio.eMedDB.Model.FrequencyMaster;
using GenericMaster = VellaRio.eMedAppData.Classes.GenericMaster;
using Routemaster = VellaRio.eMedDB.Model.Routemaster;
namespace VellaRio.eMedApp.Forms.Master
{
    public partial class DrugMasterForm : KryptonForm
    {
        public DrugMasterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lookup lists that HandleOnSelectedDrugChanged matches against, so a picked
        /// drug can show its generic name, formulation and routes.
        /// </summary>
        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillDDGenericMaster("");
            FillDDFormulation("");
            InitDrugs();
            FillRoutMaster();
        }

        /// <summary>
        /// Route options keep the route Id as a string in Option.ID. Save joins the checked IDs,
        /// and the selection handler matches stored IDs back to these items.
        /// </summary>
        private void FillRoutMaster()
        {
            using(eMedDBContext context = new eMedDBContext())
            {
                List<Routemaster> routes = context.DB.Routemasters.ToList();
                foreach (var item in routes)
                {
                    m_routesCL.Items.Add(new Option { ID = item.Id.ToString(), Name = item.Name });
                }
                // The frequency list is cleared before refilling. It only suggests text: Save
                // stores m_frequencyCB.Text, so typed text that is not in the list is saved as
                // typed.
                List<FrequencyMaster> freqs = context.DB.FrequencyMasters.ToList();
                m_frequencyCB.Items.Clear();
                foreach (var item in freqs)
                {
                    m_frequencyCB.Items.Add(new Option { ID = item.Id.ToString(), Name = item.Name });
                }
            }
        }

        /// <summary>
        /// Checks are made before any database work, and each failure is thrown as an Exception
        /// whose message is shown in the catch below. Nothing is committed when validation fails.
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(m_brandNameTB.Text.Trim()))
                {
                    throw new Exception("Please enter name of this drug");
                }
                GenericMaster gm = m_genericNameCB.SelectedItem as GenericMaster;
                // Index 0 is the placeholder that FillDDGenericMaster inserts, so choosing it
                // counts as no selection.
                if (gm == null || m_genericNameCB.SelectedIndex == 0)
                {
                    throw new Exception("Please select generic name");
                }
                FormulationMaster fm = m_formulationCB.SelectedItem as FormulationMaster;
                if (fm == null || m_formulationCB.SelectedIndex == 0)
                {
                    throw new Exception("Please select formulation name");
                }
                // The dropdown's value member is the drug Id. With nothing picked, id stays 0, and
                // the lookup below finds nothing unless a drug has Id 0, so a new Drug is added.
                long id = 0;
                if (m_drugDD.EditValue != null && !string.IsNullOrEmpty(m_drugDD.EditValue.ToString()))
                {
                    id = long.Parse(m_drugDD.EditValue.ToString());
                }
                using (eMedDBContext context = new eMedDBContext())
                {
                    var ret = context.DB.Drugs.Where(i => i.Id == id).FirstOrDefault();
                    if (ret == null)
                    {
                        ret = new Drug();
                        context.DB.Drugs.Add(ret);
                    }
                    ret.drug_brandname = m_brandNameTB.Text.Trim();
                    ret.drug_strength = m_strengthTB.Text.Trim();
                    ret.REMARK = m_remarksTB.Text.Trim();
                    ret.drug_unit = m_unitTB.Text.Trim();
                    ret.drug_frequency = m_frequencyCB.Text.Trim();
                    // Stored as a short flag: 1 when checked, 0 otherwise. The selection handler
                    // treats only 1 as checked.
                    ret.requiredate = (short)(m_requireCK.Checked ? 1 : 0);
                    if (m_genericNameCB.SelectedIndex > 0)
                    {
                        ret.Drug_Name = gm.Name;
                        ret.DrugGr_ID = (long)gm.DrugGroupId;
                    }
                    ret.drug_formulation = fm.Id;
                    // Checked route IDs are joined with commas and the trailing comma is cut off.
                    // For example, IDs 2 and 5 give "2,5," and then "2,5". No routes checked gives
                    // an empty string.
                    string routes = "";
                    foreach (Option item in m_routesCL.CheckedItems)
                    {
                        routes += item.ID + ",";
                    }
                    if (!string.IsNullOrWhiteSpace(routes))
                    {
                        routes = routes.Substring(0, routes.Length - 1);
                    }
                    ret.Drug_Routes = routes;

                    // A blank row or column box is stored as 1. Text that int.Parse rejects aborts
                    // the save with a field-specific message before Commit runs.
                    if (string.IsNullOrWhiteSpace(m_rowsTB.Text))
                    {
                        ret.drug_row = 1;
                    }
                    else
                    {
                        try
                        {
                            ret.drug_row = int.Parse(m_rowsTB.Text);
                        }
                        catch (Exception)
                        {
                            throw new Exception("Please give numeric value in row");
                        }
                    }
                    if (string.IsNullOrWhiteSpace(m_columnTB.Text))
                    {
                        ret.drug_column = 1;
                    }
                    else
                    {
                        try
                        {
                            ret.drug_column = int.Parse(m_columnTB.Text);
                        }
                        catch(Exception)
                        {
                            throw new Exception("Please give numeric value in column");
                        }
                    }
                    // Writes the new or changed drug. PostSave runs only after this succeeds.
                    context.Commit();

                }
                PostSave();


            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the generic-name list with a placeholder (Id -1) at index 0 ahead of the items
        /// the helper adds, then selects the placeholder. Save and PostSave rely on index 0 being
        /// this placeholder.
        /// </summary>
        private void FillDDGenericMaster(string code)
        {
            DropDownHelper helper = new DropDownHelper();
            GenericMaster item = new GenericMaster();
            item.Id = -1;
            item.Name = "--Select Generic Name--";
            m_genericNameCB.Items.Clear();
            m_genericNameCB.Items.Add(item);
            helper.FillGenericMaster(m_genericNameCB, code);
            m_genericNameCB.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern as FillDDGenericMaster: a placeholder at index 0, then the helper's
        /// formulation items, with the placeholder selected.
        /// </summary>
        private void FillDDFormulation(string code)
        {
            DropDownHelper helper = new DropDownHelper();
            FormulationMaster item = new FormulationMaster();
            item.Id = -1;
            item.Name = "--Select Formulation Name--";
            m_formulationCB.Items.Clear();
            m_formulationCB.Items.Add(item);
            helper.FillFormulationMaster(m_formulationCB, code);
            m_formulationCB.SelectedIndex = 0;
        }
        /// <summary>
        /// Clears the edit fields and drug selection. Setting EditValue to null raises
        /// EditValueChanged, which returns at once on null. The drug list is then reloaded so a
        /// newly saved drug appears.
        /// </summary>
        private void PostSave()
        {
            m_brandNameTB.Text = "";
            m_strengthTB.Text = "";
            m_remarksTB.Text = "";
            m_unitTB.Text = "";
            m_genericNameCB.SelectedIndex = 0;
            m_formulationCB.SelectedIndex = 0;
            m_frequencyCB.Text = "";
            m_drugDD.EditValue = null;
            InitDrugs();
        }

        /// <summary>
        /// Binds the dropdown with DrugName shown and Id as the value, which is why EditValue is
        /// parsed as a long elsewhere. Any failure is discarded, leaving the dropdown without a
        /// data source.
        /// </summary>
        private void InitDrugs()
        {
            try
            {
                m_drugDD.Properties.DataSource = null;
                m_drugDD.Properties.DataSource = DrugDataSource.GetDrugs();
                m_drugDD.Properties.DisplayMember = "DrugName";
                m_drugDD.Properties.ValueMember = "Id";
            }
            catch (Exception)
            {
            }
        }

        private void Reset()
        {

        }

        /// <summary>
        /// Fired whenever EditValue changes, including when PostSave sets it to null. Any exception
        /// ends the method without a message, leaving fields that were already filled as they are.
        /// </summary>
        private void HandleOnSelectedDrugChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_drugDD.EditValue == null)
                {
                    return;
                }
                long id = long.Parse(m_drugDD.EditValue.ToString());
                using(eMedDBContext context = new eMedDBContext())
                {
                    Drug ret = context.DB.Drugs.Where(i => i.Id == id).FirstOrDefault();
                    m_brandNameTB.Text = ret.drug_brandname;
                    // A generic item matches only when both its Name and DrugGroupId equal the
                    // stored Drug_Name and DrugGr_ID. When DrugGr_ID is null or nothing matches,
                    // the previous selection stays.
                    foreach (GenericMaster generic in m_genericNameCB.Items)
                    {
                        if (ret.DrugGr_ID != null)
                        {
                            if (generic.Name == ret.Drug_Name && long.Parse(generic.DrugGroupId.ToString()) == ret.DrugGr_ID.Value)
                            {
                                m_genericNameCB.SelectedItem = generic;
                                break;
                            }
                        }
                        
                    }
                    // The formulation is matched by Id against the stored drug_formulation. A null
                    // value leaves the current selection unchanged.
                    foreach (FormulationMaster form in m_formulationCB.Items)
                    {
                        if (ret.drug_formulation != null && form.Id == ret.drug_formulation.Value)
                        {
                            m_formulationCB.SelectedItem = form;
                            break;
                        }
                    }
                    m_strengthTB.Text = ret.drug_strength;
                    m_remarksTB.Text = ret.REMARK;
                    m_unitTB.Text = ret.drug_unit;
                    // A missing row or column count is shown as 1, the same default Save stores
                    // for a blank box.
                    m_rowsTB.Text = ret.drug_row.HasValue ? ret.drug_row.Value.ToString() : "1";
                    m_columnTB.Text = ret.drug_column.HasValue ? ret.drug_column.Value.ToString() : "1";
                    m_requireCK.Checked = ret.requiredate.HasValue ? ret.requiredate.Value == 1 : false;
                    // Every route is unchecked first so that routes from a previously shown drug
                    // don't remain ticked.
                    for (int i = 0; i < m_routesCL.Items.Count; i++)
                    {
                        m_routesCL.SetItemChecked(i, false);
                    }
                    if (!string.IsNullOrWhiteSpace(ret.Drug_Routes))
                    {
                        // Each stored ID is trimmed and compared with Option.ID. For example, "2,
                        // 5" checks the routes with IDs 2 and 5. IDs with no matching item are
                        // skipped.
                        string[] routes = ret.Drug_Routes.Split(',');
                        foreach (var route in routes)
                        {
                            for (int i = 0; i < m_routesCL.Items.Count; i++)
                            {
                                Option o = m_routesCL.Items[i] as Option;
                                if (o.ID == route.Trim())
                                {
                                    m_routesCL.SetItemChecked(i, true);
                                    break;
                                }
                            }
                        }
                    }
                    m_frequencyCB.Text = ret.drug_frequency;

                }
            }catch(Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing when no drug is picked or the user does not answer Yes. After a successful
        /// commit, PostSave clears the form and reloads the dropdown. Errors are shown in a message
        /// box.
        /// </summary>
        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (m_drugDD.EditValue == null)
                {
                    return;
                }
                if (!(DialogResult.Yes == MessageBox.Show("Are you sure , you want to delete this drug?", "confirm Delete", MessageBoxButtons.YesNo)))
                {
                    return;
                }
                long id = long.Parse(m_drugDD.EditValue.ToString());
                using (eMedDBContext context = new eMedDBContext())
                {
                    var ret = context.DB.Drugs.Where(i => i.Id == id).FirstOrDefault();
                    context.DB.Drugs.Remove(ret);
                    context.Commit();
                }
                PostSave();
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// List item for the route and frequency lists that pairs an Id string with a display name.
        /// </summary>
        class Option
        {
            public string ID { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// List controls show an item's ToString result, so the visible text is Name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
