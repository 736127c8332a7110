/*
 * Adds or edits a holiday row. Load fills a facility combo with a placeholder at index 0 and
 * copies the given holiday into the fields. Save looks the row up by that holiday's Id, updates it
 * if found and otherwise adds one, then closes with OK. The parameterless constructor starts a
 * holiday dated today.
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
    /// Adds a holiday, or edits the one given (its Id, facility, date and description).
    /// </summary>
    public partial class AddHolidayMasterForm : KryptonForm
    {
        /// <summary>
        /// Only read; Save writes to a row fetched fresh by its Id, not to this object.
        /// </summary>
        private Holidaymaster m_holiday;

        public AddHolidayMasterForm() : this(new Holidaymaster { HOLIDAYDATE = DateTime.Today })
        {
        }

        public AddHolidayMasterForm(Holidaymaster holiday)
        {
            InitializeComponent();
            m_holiday = holiday;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                List<FacilityMaster> facilities = context.DB.FacilityMasters.OrderBy(i => i.Name).ToList();
                // The placeholder at index 0 stands for "no facility"; Save rejects SelectedIndex
                // 0 or below.
                facilities.Insert(0, new FacilityMaster { Id = 0, Name = "--Select Facility--" });
                m_facilityCB.DisplayMember = "Name";
                m_facilityCB.ValueMember = "Id";
                m_facilityCB.DataSource = facilities;
            }
            m_facilityCB.SelectedValue = m_holiday.FacilityId;
            // A FacilityId that matches no listed facility leaves the index at -1, so it falls
            // back to the placeholder.
            if (m_facilityCB.SelectedIndex < 0) m_facilityCB.SelectedIndex = 0;
            // The picker throws on values below MinDate, so a default DateTime is skipped and the
            // picker keeps its own date.
            if (m_holiday.HOLIDAYDATE > m_dateDTP.MinDate) m_dateDTP.Value = m_holiday.HOLIDAYDATE;
            m_descTB.Text = m_holiday.HOLIDAY_DESC;
            // An Id above zero marks a holiday that is being edited.
            if (m_holiday.Id > 0) m_saveBT.Text = "Update";
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (m_facilityCB.SelectedIndex <= 0) throw new Exception("Please select a facility");
                if (string.IsNullOrWhiteSpace(m_descTB.Text)) throw new Exception("Please enter holiday description!!!");
                long facilityId = Convert.ToInt64(m_facilityCB.SelectedValue);
                using (eMedDBContext context = new eMedDBContext())
                {
                    // Unless the caller set it, a new holiday's Id stays 0; when no row has that
                    // Id a new one is added.
                    long id = m_holiday.Id;
                    Holidaymaster item = context.DB.Holidaymasters.Where(i => i.Id == id).FirstOrDefault();
                    if (item == null)
                    {
                        item = new Holidaymaster();
                        context.DB.Holidaymasters.Add(item);
                    }
                    item.FacilityId = facilityId;
                    // .Date drops the time part so only the day is stored.
                    item.HOLIDAYDATE = m_dateDTP.Value.Date;
                    item.HOLIDAY_DESC = m_descTB.Text.Trim();
                    context.Commit();
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
