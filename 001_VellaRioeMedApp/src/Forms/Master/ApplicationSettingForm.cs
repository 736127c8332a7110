/*
 * Keeps the grid bound to all SyreToConfiguration rows, sorted by name. A click on a row copies
 * its Id, Name and Value into the fields and shows Delete. _configId is the shared state that
 * decides whether Save inserts or updates and which row Delete removes. Each save or delete opens
 * a fresh eMedDBContext and commits. It then calls Reset and LoadSettings, so the grid always
 * shows what the database holds after the change. Errors are reported in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Master
{
    /// <summary>
    /// Lists and edits the name/value rows of the SyreToConfiguration table. Names are compared
    /// without case, as SmsConfiguration and SmsHelper read them.
    /// </summary>
    public partial class ApplicationSettingForm : KryptonForm
    {
        /// <summary>
        /// Zero while a new setting is being entered.
        /// </summary>
        private int _configId = 0;

        public ApplicationSettingForm()
        {
            InitializeComponent();
            // Read-only, single, full-row selection, so each click maps to exactly one bound
            // setting.
            eMedGrid1.DataGridView.ReadOnly = true;
            eMedGrid1.DataGridView.MultiSelect = false;
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            eMedGrid1.DataGridView.CellClick += HandleCellClick;
            // The designer wires no Load event for this form, so the grid is filled here.
            LoadSettings();
        }

        private void LoadSettings()
        {
            try
            {
                List<SyreToConfiguration> configs;
                using (eMedDBContext db = new eMedDBContext())
                {
                    // ToList runs the query before the context is disposed, so the grid binds to a
                    // plain in-memory list.
                    configs = db.DB.SyreToConfigurations.OrderBy(i => i.Name).ToList();
                }
                eMedGrid1.HeaderText = "No of settings : ";
                eMedGrid1.DataGridView.DataSource = configs;
                // Id is hidden from view but is still read from the bound item on click.
                eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // DataBoundItem is the entity from the bound list. The as-cast yields null for
            // anything else, and the handler then does nothing.
            var config = eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem as SyreToConfiguration;
            if (config == null) return;
            _configId = config.Id;
            m_nameTB.Text = config.Name;
            m_valueTB.Text = config.Value;
            m_deleteBT.Visible = true;
        }

        private void Reset()
        {
            _configId = 0;
            m_nameTB.Text = "";
            m_valueTB.Text = "";
            m_deleteBT.Visible = false;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            Reset();
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Only the name is trimmed. The value is stored exactly as typed.
                string name = m_nameTB.Text.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    throw new Exception("Please enter setting name");
                }
                using (eMedDBContext db = new eMedDBContext())
                {
                    string lower = name.ToLower();
                    // The name check ignores case and skips the row being edited. Renaming "Sms"
                    // to "SMS" on the same row passes, but a new row named "sms" fails when "SMS"
                    // exists.
                    if (db.DB.SyreToConfigurations.Any(i => i.Name.ToLower() == lower && i.Id != _configId))
                    {
                        throw new Exception("A setting with this name already exists");
                    }
                    SyreToConfiguration config = db.DB.SyreToConfigurations.FirstOrDefault(i => i.Id == _configId);
                    // Covers both a new entry and a selected row that has since been deleted;
                    // either way a new row is added.
                    if (config == null)
                    {
                        config = new SyreToConfiguration();
                        db.DB.SyreToConfigurations.Add(config);
                    }
                    config.Name = name;
                    config.Value = m_valueTB.Text;
                    db.Commit();
                }
                // Clearing _configId here means the next Save creates a new row instead of editing
                // the one just saved.
                Reset();
                LoadSettings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            // Zero means no row was clicked since the last reset.
            if (_configId == 0)
            {
                MessageBox.Show("Please select a setting to delete.");
                return;
            }
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_nameTB.Text, "confirm delete", MessageBoxButtons.YesNo))
                return;
            try
            {
                using (eMedDBContext db = new eMedDBContext())
                {
                    SyreToConfiguration config = db.DB.SyreToConfigurations.FirstOrDefault(i => i.Id == _configId);
                    // If the row is already gone, Commit runs with no change and the form still
                    // resets and reloads.
                    if (config != null)
                    {
                        db.DB.SyreToConfigurations.Remove(config);
                    }
                    db.Commit();
                }
                Reset();
                LoadSettings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
