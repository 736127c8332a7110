using System;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Forms.Appointment;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using FacilityMaster = VellaRio.eMedAppData.Classes.FacilityMaster;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class PhysicianAppointmentCnt
    {
        /// <summary>
        /// Shows one physician's appointments at one facility without the selection panel (the
        /// follow-up screen calls this, then ShowOnlyApt).
        /// </summary>
        public void InitMin(string facilityId, string physicianUserId)
        {
            FillConfirmDD();
            Calendar.SelectedDate = _selectedDate;
            m_physicianView = new PhysicianView { Id = long.Parse(physicianUserId) };
            // Refilling selects the facility, and HandleSelectedLocationChanged loads the book.
            m_locDD.Items.Clear();
            new DropDownHelper().FillLocation(m_locDD, facilityId);
        }

        /// <summary>
        /// Lists the facility's physicians and keeps the current one (or the logged-in user)
        /// selected; selecting a physician loads the appointments.
        /// </summary>
        void HandleSelectedLocationChanged(object sender, EventArgs e)
        {
            m_facilityMaster = m_locDD.SelectedItem as FacilityMaster;
            if (m_facilityMaster == null) return;

            long wanted = m_physicianView != null ? m_physicianView.Id
                : (eMedContext.GetContext().SyreToUser != null ? eMedContext.GetContext().SyreToUser.Id : 0);
            var physicians = PhysicianView.GetPhysicians(long.Parse(m_facilityMaster.Id));

            m_physicianDD.SelectedIndexChanged -= HandlePhysicianChanged;
            m_physicianDD.Items.Clear();
            foreach (PhysicianView p in physicians) m_physicianDD.Items.Add(p);
            m_physicianDD.SelectedItem = physicians.FirstOrDefault(p => p.Id == wanted) ?? physicians.FirstOrDefault();
            m_physicianDD.SelectedIndexChanged += HandlePhysicianChanged;

            if (m_physicianDD.SelectedItem != null)
            {
                HandlePhysicianChanged(null, null);
            }
            else
            {
                m_physicianView = null;
                eMedGrid1.DataGridView.DataSource = null;
                WriteHeader();
            }
        }

        /// <summary>
        /// Shows the Daily / Weekly buttons (the appointment book window); in the weekly list each
        /// time is shown with its day.
        /// </summary>
        public void ShowViewButtons()
        {
            kryptonCheckButton1.Visible = kryptonCheckButton2.Visible = true;
            eMedGrid1.DataGridView.CellFormatting -= HandleWeekTimeFormatting;
            eMedGrid1.DataGridView.CellFormatting += HandleWeekTimeFormatting;
        }

        void HandleWeekTimeFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView grid = eMedGrid1.DataGridView;
            if (_currView != AppointmentViewType.WEEKLY || e.RowIndex < 0 || grid.Columns[e.ColumnIndex].Name != "Time") return;
            DateTime day;
            object date = grid.Rows[e.RowIndex].Cells["APPOINT_DATE"].Value;
            if (date == null || !DateTime.TryParse(date.ToString(), out day)) return;
            e.Value = day.ToString("ddd dd/MM ") + e.Value;
            if (grid.Columns[e.ColumnIndex].Width < 120) grid.Columns[e.ColumnIndex].Width = 120;
        }
    }
}
