/*
 * Loads three follow-up settings from name/value configuration rows into two number spinners and
 * an appointment-type combo each time the form becomes visible, and writes them back on Save.
 * Loading and saving both find rows through Find, which matches keys case-insensitively. Missing
 * or unreadable numbers fall back to 7 and 15 and are clamped to each spinner's range. Save
 * requires an appointment type and a validity not below the interval, stores the values as
 * strings, then closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms
{
    /// <summary>
    /// Follow-up preferences kept as rows of the SyreToConfiguration table: the default follow-up
    /// interval, the days a revisit counts as a follow-up, and the appointment type used for it.
    /// </summary>
    public partial class FollowupPreference : KryptonForm
    {
        /// <summary>
        /// Keys stored in the Name column; Find ignores case, so a row named "followup_days" also
        /// matches.
        /// </summary>
        public const string FOLLOWUP_DAYS = "FOLLOWUP_DAYS";
        public const string FOLLOWUP_VALIDITY_DAYS = "FOLLOWUP_VALIDITY_DAYS";
        public const string FOLLOWUP_APPOINTMENT_TYPE = "FOLLOWUP_APPOINTMENT_TYPE";

        public FollowupPreference()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MainForm keeps this dialog and shows it again, so the values are read on every showing.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // VisibleChanged fires on hiding too; this check keeps the read to showings only.
            if (this.Visible)
            {
                LoadPreferences();
            }
        }

        private void LoadPreferences()
        {
            try
            {
                using (eMedDBContext db = new eMedDBContext())
                {
                    // ToList runs the query while the context is still open, so the bound list
                    // outlives the using block.
                    m_aptTypeCB.DataSource = db.DB.APPOINTTYPEMASTs.OrderBy(i => i.APPOINT_TYPE_DESC).ToList();
                    m_aptTypeCB.DisplayMember = "APPOINT_TYPE_DESC";
                    m_aptTypeCB.ValueMember = "Id";
                    // Clears the first item that binding selects, so with no valid stored type
                    // SelectedValue is null and Save asks for a choice.
                    m_aptTypeCB.SelectedIndex = -1;
                    var configs = db.DB.SyreToConfigurations.ToList();
                    // Setting a NumericUpDown Value outside Minimum..Maximum throws, which the
                    // clamping in ReadNumber avoids.
                    m_daysNUD.Value = ReadNumber(configs, FOLLOWUP_DAYS, 7, m_daysNUD);
                    m_validityNUD.Value = ReadNumber(configs, FOLLOWUP_VALIDITY_DAYS, 15, m_validityNUD);
                    var type = Find(configs, FOLLOWUP_APPOINTMENT_TYPE);
                    int typeId;
                    if (type != null && int.TryParse(type.Value, out typeId))
                    {
                        m_aptTypeCB.SelectedValue = typeId;
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the fields keep whatever they showed before.
                MessageBox.Show(ex.Message);
            }
        }

        private static SyreToConfiguration Find(System.Collections.Generic.List<SyreToConfiguration> configs, string key)
        {
            // Rows with a null Name are skipped; with duplicate names the first row in list order
            // wins.
            return configs.FirstOrDefault(x => x.Name != null && x.Name.ToLower() == key.ToLower());
        }

        private static decimal ReadNumber(System.Collections.Generic.List<SyreToConfiguration> configs, string key, decimal def, NumericUpDown range)
        {
            var c = Find(configs, key);
            decimal val;
            // Example: Value "30" on a spinner with Maximum 20 gives 20; Value "abc" or no row
            // gives def, also clamped.
            if (c == null || !decimal.TryParse(c.Value, out val)) val = def;
            return Math.Max(range.Minimum, Math.Min(range.Maximum, val));
        }

        private static void Write(eMedDBContext db, string key, string value)
        {
            // Updates the Value of an existing row for the key, or adds a new row with that Name.
            var c = Find(db.DB.SyreToConfigurations.ToList(), key);
            if (c == null)
            {
                c = new SyreToConfiguration();
                c.Name = key;
                db.DB.SyreToConfigurations.Add(c);
            }
            c.Value = value;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (m_aptTypeCB.SelectedValue == null)
                {
                    throw new Exception("Please select the follow-up appointment type");
                }
                // Equal values pass; interval 7 with validity 5 is rejected.
                if (m_validityNUD.Value < m_daysNUD.Value)
                {
                    throw new Exception("Follow-up validity can't be less than the follow-up interval");
                }
                using (eMedDBContext db = new eMedDBContext())
                {
                    // The int cast drops any fraction, so 7.9 would be stored as "7".
                    Write(db, FOLLOWUP_DAYS, ((int)m_daysNUD.Value).ToString());
                    Write(db, FOLLOWUP_VALIDITY_DAYS, ((int)m_validityNUD.Value).ToString());
                    // SelectedValue is the appointment type's Id, through ValueMember.
                    Write(db, FOLLOWUP_APPOINTMENT_TYPE, m_aptTypeCB.SelectedValue.ToString());
                    db.Commit();
                }
                MessageBox.Show("Follow-up preferences saved");
                this.Close();
            }
            catch (Exception ex)
            {
                // Validation failures arrive here as exceptions too, and the form stays open.
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
