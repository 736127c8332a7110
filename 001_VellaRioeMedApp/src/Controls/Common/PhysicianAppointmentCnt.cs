/*
 * Shows one physician's appointments at one clinic in a grid, with tools to book, open, mark
 * arrival for and confirm them, and to open a consult for the selected patient. Calendar
 * selection, clinic or physician changes and most actions end in LoadAppointment. LoadAppointment
 * looks up a holiday and the configuration rows, queries the appointments, pads the day with empty
 * and break slots through EnsureSlots in daily view, binds the grid, lets HandleColor style each
 * row and lets ColorCalendar mark the month's booked days and holidays. The fields shared across
 * calls are m_facilityMaster, m_physicianView and _currView. m_physicianView is set only in
 * HandlePhysicianChanged, so a physician must be selected before any load runs.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Forms.Appointment;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DBContext = VellaRio.eMedAppData.DBContext;
using FacilityMaster = VellaRio.eMedAppData.Classes.FacilityMaster;
using Holidaymaster = VellaRio.eMedDB.Model.Holidaymaster;
using PatientMaster = VellaRio.eMedAppData.Classes.PatientMaster;
using SyreToConfiguration = VellaRio.eMedDB.Model.SyreToConfiguration;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class PhysicianAppointmentCnt : UserControl, IeMedControl, IRefreshable
    {
        // some constants
        private const int DOCTOR_ROLE = 2;

        #region IeMedControl Members
        /// <summary>
        /// Receives the text of the clicked row's Id cell. An empty slot row holds DBNull there, so
        /// handlers get an empty string for it.
        /// </summary>
        public delegate void AppointmentSelected(string appointmentId);
        /// <summary>
        /// Raised by HandleCellClick for every click on a data row, booked or not, before the
        /// row-specific controls are updated.
        /// </summary>
        public event AppointmentSelected OnAppointmentSelection;

        /// <summary>
        /// Optional external calendar. While it is null, the designer's own calendar is used.
        /// </summary>
        EMedCalendarCtr thisCalendar;
        /// <summary>
        /// Falls back to eMedCalendarCtr1 until a calendar is assigned. InitListeners subscribes in
        /// the constructor, when no calendar can have been assigned yet, so the month and selection
        /// events stay wired to eMedCalendarCtr1 even after another calendar is set.
        /// </summary>
        public EMedCalendarCtr Calendar
        {
            get
            {
                if (thisCalendar == null)
                {
                    return eMedCalendarCtr1;
                }
                else
                    return thisCalendar;
            }
            set
            {
                thisCalendar = value;
            }
        }

        /// <summary>
        /// Clinic recorded by the parameterless LoadAppointment. ColorCalendar reads it and does
        /// nothing while it is null. Calling LoadAppointment(lm) directly leaves it unchanged.
        /// </summary>
        FacilityMaster m_facilityMaster = null;

        /// <summary>
        /// Resets the confirmation list so that index 0 is the placeholder. HandleConfirmClick
        /// treats index 0 as "not confirmed" and any higher index as a chosen method.
        /// </summary>
        void FillConfirmDD()
        {
            m_confirmMethod.Items.Clear();
            // items 
            m_confirmMethod.Items.Add("--choose confirmation method--");
            m_confirmMethod.Items.Add("SMS");
            m_confirmMethod.Items.Add("PHONE");
            m_confirmMethod.SelectedIndex = 0;
            // The confirmation and arrival controls stay hidden until HandleCellClick finds a
            // booked row.
            m_confirmMethod.Visible = false;
            m_arriveBT.Visible = false;
            m_notArriveBT.Visible = false;
            m_confirmAptBT.Visible = false;
            m_confirmDate.Visible = false;
        }
        /// <summary>
        /// Navigating to another month needs the booked and holiday days recoloured for that month.
        /// </summary>
        void HandleOnMonthChanged(DateTime date)
        {
            ColorCalendar();
        }

        /// <summary>
        /// Only DAILY runs EnsureSlots. WEEKLY makes StartDate and EndDate span Sunday to Saturday.
        /// </summary>
        private AppointmentViewType _currView = AppointmentViewType.DAILY;
        /// <summary>
        /// Column name read by HandleCellClick and HandleDoubleClickInDailyMode to get the
        /// appointment Id.
        /// </summary>
        private string _appIdName = "Id";
        /// <summary>
        /// Copied into the calendar only by Init.
        /// </summary>
        private DateTime _selectedDate = DateTime.Today;


        /// <summary>
        /// Supplies the PhysicianUserId filter in LoadAppointment. It is dereferenced there without
        /// a null check.
        /// </summary>
        PhysicianView m_physicianView = null;


        #endregion

        /// <summary>
        /// The order matters: the designer controls must exist before CustomizeGrid attaches grid
        /// handlers and before InitListeners reaches the calendar.
        /// </summary>
        public PhysicianAppointmentCnt()
        {
            InitializeComponent();

            CustomizeGrid();
            // The menu is attached to the inner DataGridView, so right-clicks on cells open it and
            // trigger HandleContextMenuOpening.
            eMedGrid1.DataGridView.ContextMenuStrip = contextMenuStrip1;


            // Clears the designer text so the label stays empty until a confirmed appointment is
            // clicked.
            m_confirmDate.Text = "";

            InitListeners();

        }
        /// <summary>
        /// Subscribes to whatever Calendar returns at this moment, which during construction is
        /// always eMedCalendarCtr1.
        /// </summary>
        void InitListeners()
        {
            Calendar.OnMonthChanged += new EMedCalendarCtr.MonthChanged(HandleOnMonthChanged);
            Calendar.OnSelectionChanged += new EMedCalendarCtr.SelectionChanged(HandleSelectionChanged);

        }

        /// <summary>
        /// With CellSelect, SelectedCells[0] is the anchor that DoRefresh, SelectedRow,
        /// GetPatientId and HandleConfirmClick use to find the current row.
        /// </summary>
        void CustomizeGrid()
        {
            eMedGrid1.NeedsHeader = false;
            eMedGrid1.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            eMedGrid1.DataGridView.CellDoubleClick += new DataGridViewCellEventHandler(HandleCellDoubleClick);

            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;

            eMedGrid1.DataGridView.CellClick += new DataGridViewCellEventHandler(HandleCellClick);
        }

        /// <summary>
        /// Updates the bottom panel for the clicked row. A booked row (Id and PatientId both not
        /// DBNull) shows the arrival toggle and the confirmation controls preset from its data. Any
        /// other row hides them.
        /// </summary>
        void HandleCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports row index -1, which has no data row to read.
            if (e.RowIndex < 0)
                return;

            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];

            if (OnAppointmentSelection != null)
            {
                // Cells[...].Value.ToString() throws if a cell value is null rather than DBNull.
                // Bound DataTable rows supply DBNull for empty fields.
                OnAppointmentSelection(row.Cells[_appIdName].Value.ToString());
            }

            // appointment set

            if (row.Cells["Id"].Value != DBNull.Value && row.Cells["PatientId"].Value != DBNull.Value)
            {
                // Both toggles are cleared first, so only the one chosen below ends up checked.
                m_arriveBT.Checked = false;
                m_notArriveBT.Checked = false;

                // Resets to the placeholder. The loop below selects the stored method only if the
                // row has one.
                m_confirmMethod.SelectedIndex = 0;
                m_confirmMethod.Visible = true;

                m_confirmDate.Text = "";

                string aptStatus = row.Cells["AptStatus"].Value.ToString();
                // For an enum, GetHashCode gives a hash of its underlying value, which for an
                // int-backed enum is the value itself. This compares that code with the
                // AptStatusMasterId value the query returns as AptStatus. Every other status
                // checks the Arrived toggle.
                if (AppointmetStatus.NotArrived.GetHashCode().ToString() == aptStatus)
                {
                    m_notArriveBT.Checked = true;
                }
                else
                {
                    m_arriveBT.Checked = true;
                }

                // set patient
                SearchControlHeaderDisplay.PatientId = GetPatientId();


                // These become visible only for booked rows. The else branch hides them again for
                // empty slots.
                m_arriveBT.Visible = true;
                m_notArriveBT.Visible = true;
                m_confirmAptBT.Visible = true;
                m_confirmDate.Visible = true;
                long apId = long.Parse(row.Cells["Id"].Value.ToString());


                // Holds the confirmation method text saved by HandleConfirmClick, such as SMS or
                // PHONE. It is empty when the LEFT JOIN found no confirmation.
                string confirmedMethod = row.Cells["ConfirmationMethod"].Value.ToString();
                if (!string.IsNullOrWhiteSpace(confirmedMethod))
                {
                    foreach (var item in m_confirmMethod.Items)
                    {
                        if (item.ToString() == confirmedMethod)
                        {
                            // Matches the list items by their text, so a stored method must equal
                            // one of the strings FillConfirmDD adds to be shown.
                            m_confirmMethod.SelectedItem = item;
                            string userName = row.Cells["ConfirmedBy"].Value.ToString();
                            string time = row.Cells["ConfirmationTime"].Value.ToString();
                            // ConfirmationTime is parsed from cell text and shown as
                            // day/month/year with a 12-hour clock, the same format HandleColor
                            // uses in its tooltip.
                            m_confirmDate.Text = "Confirmed by " + userName + " on " + DateTime.Parse(time).ToString("dd/MM/yyyy hh:mm tt");
                        }
                    }

                }

            }
            else
            {
                // clear
                m_arriveBT.Visible = false;
                // An empty slot has no appointment to confirm or mark.
                m_notArriveBT.Visible = false;
                m_confirmMethod.Visible = false;
                m_confirmAptBT.Visible = false;
                m_confirmDate.Visible = false;
            }




        }

        /// <summary>
        /// Opens AddAppointmentFrm for the double-clicked row. A booked row opens its existing
        /// appointment. An empty slot starts a new one at that slot's time on the calendar date.
        /// Rows whose IsHoliday cell reads "1" are ignored.
        /// </summary>
        void HandleDoubleClickInDailyMode(DataGridViewRow row)
        {
            bool isHoliday = row.Cells["IsHoliday"].Value.ToString() == "1";
            if (isHoliday)
                return;

            AddAppointmentFrm frm = new AddAppointmentFrm();

            // Either value may be null if nothing is selected. The form receives them as they are.
            FacilityMaster lm = m_locDD.SelectedItem as FacilityMaster;
            frm.FacilityMaster = lm;


            // physician
            PhysicianView phys = m_physicianDD.SelectedItem as PhysicianView;
            frm.Physician = phys;

            // check if appointment
            string appId = null;
            // Any failure reading the Id cell is swallowed and leaves appId null, so the row is
            // treated as an empty slot.
            try
            {
                appId = row.Cells[_appIdName].Value.ToString();
            }
            catch
            {
            }


            // Empty slot rows have DBNull in Id, which gives an empty string and takes the
            // new-appointment branch.
            if (!string.IsNullOrEmpty(appId))
            {
                // existing apt
                frm.AppointmentId = appId;
            }
            else
            {
                // new apt
                DateTime appDate = Calendar.SelectedDate;
                // Expects the slot time that EnsureSlots wrote with the clinic's TimeFormat, as
                // "hh:mm AM" or "hh:mm PM". Text without a space-separated second part fails at
                // split[1].
                string timeOnly = row.Cells["Time"].Value.ToString();
                string[] split = timeOnly.Split(' ');
                string[] hourMinSplit = split[0].Split(':');
                int hour = int.Parse(hourMinSplit[0]);

                // Example: "02:30 PM" splits into "02:30" and "PM", giving hour 2 and minute 30.
                // That yields 02:30 on the calendar date, and the PM rule below moves it to 14:30.
                appDate = appDate.Date.AddHours(hour).AddMinutes(int.Parse(hourMinSplit[1]));

                // handle PM
                if (split[1] == "PM" && hour != 12)
                    appDate = appDate.AddHours(12);

                frm.AppointmentTime = appDate;
            }


            // The form is disposed on both paths. The grid reloads only after OK. Passing lm
            // directly leaves m_facilityMaster as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frm.Dispose();
                LoadAppointment(lm);
            }
            else
            {
                frm.Dispose();

            }
        }


        /// <summary>
        /// A double-click on the Name cell of a row with a patient edits that patient. Any other
        /// cell or patient-less row is handled as an appointment slot.
        /// </summary>
        void HandleCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            DataGridViewCell cell = row.Cells[e.ColumnIndex];

            // allow to modify patients
            if (cell.OwningColumn.Name == "Name")
            {
                // An empty slot's PatientId is DBNull and yields an empty string, so it falls
                // through to the appointment path.
                string patientId = row.Cells["PatientId"].Value.ToString();

                if (!string.IsNullOrEmpty(patientId))
                {
                    Forms.Master.PatientMasterForm patientForm = new Forms.Master.PatientMasterForm();
                    // Validation is switched off for this edit form. The effect of that flag is
                    // defined in PatientMasterForm.
                    patientForm.IsValidationNeeded = false;
                    patientForm.PatientID = patientId;
                    if (patientForm.ShowDialog() == DialogResult.OK)
                    {
                        patientForm.Dispose();
                        // Reloading picks up changed patient fields such as the name, city and
                        // contact columns.
                        LoadAppointment();

                    }
                    else
                        patientForm.Dispose();
                    // Stops here so the appointment form does not also open after the patient
                    // form.
                    return;
                }
            }

            // appointment
            HandleDoubleClickInDailyMode(row);

        }

        /// <summary>
        /// Only stored here. It reaches the calendar when Init runs, so it must be set before Init
        /// to take effect.
        /// </summary>
        public DateTime SelectedDate
        {
            get { return _selectedDate; }
            set { _selectedDate = value; }
        }

        /// <summary>
        /// Turns the control into a read-only list by hiding the side panel, the Add button and the
        /// arrival and confirmation controls.
        /// </summary>
        public void ShowOnlyApt()
        {
            // hide top panel and  btn add

            kryptonPanel1.Visible = false;
            m_addAptBT.Visible = false;
            m_notArriveBT.Visible = false;
            m_arriveBT.Visible = false;
            m_confirmMethod.Visible = false;
            m_confirmDate.Visible = false;
            m_confirmAptBT.Visible = false;

            // The "Patient Code" check guards against a grid that has no bound columns yet, since
            // the three columns exist only after LoadAppointment has bound data.
            if (eMedGrid1 != null && eMedGrid1.DataGridView.Columns["Patient Code"] != null)
            {
                eMedGrid1.DataGridView.Columns["Patient Code"].Visible = false;
                eMedGrid1.DataGridView.Columns["City"].Visible = false;
                eMedGrid1.DataGridView.Columns["Contact"].Visible = false;
            }

        }
        /// <summary>
        /// Prepares the control for display: the confirmation list, then the calendar date and
        /// colours, then the clinic list for the current context facility. The month colouring
        /// comes last.
        /// </summary>
        public void Init()
        {
            FillConfirmDD();

            // Uses the value set through SelectedDate, or today by default.
            Calendar.SelectedDate = _selectedDate;

            Calendar.HandleGridColor();
            Calendar.Color1(0, Color.Red, Color.Black, true, true);

            // fill location
            eMedContext cont = eMedContext.GetContext();
            // Without a context facility the clinic list is left untouched.
            if (cont.Facility != null)
            {
                // make sure it is not already filled
                FacilityMaster fm = (FacilityMaster)m_locDD.SelectedItem;
                // If the facility is already selected, the list is not rebuilt and only the
                // appointments are reloaded.
                if (fm == null || fm.Id != cont.Facility.Id.ToString())
                {
                    DropDownHelper helper = new DropDownHelper();
                    m_locDD.Items.Clear();
                    // Clearing before the helper refills the list keeps facilities from appearing
                    // twice.
                    helper.FillLocation(m_locDD, cont.Facility.Id.ToString());
                }
                else
                {
                    // refresh
                    LoadAppointment();
                }
            }


            // ColorCalendar returns at once until a load has recorded m_facilityMaster.
            ColorCalendar();

        }


        /// <summary>
        /// Every calendar selection reloads the grid for the new date.
        /// </summary>
        public void HandleSelectionChanged(DateTime date)
        {
            LoadAppointment();
        }

        /// <summary>
        /// Reloads while trying to keep the selection on the same patient. It notes the PatientId
        /// and column of the first selected cell, reloads, then selects that column in the first
        /// row with the same PatientId.
        /// </summary>
        public void DoRefresh()
        {
            // store the current patient id before state is lost
            string pId = "0";
            // Column index of the selected cell, reused after the reload so the same column gets
            // selected.
            int selIndex = 0;
            if (eMedGrid1.DataGridView.SelectedCells.Count > 0)
            {
                int idx = eMedGrid1.DataGridView.SelectedCells[0].RowIndex;
                selIndex = eMedGrid1.DataGridView.SelectedCells[0].ColumnIndex;

                // An empty slot gives an empty PatientId, so no row is reselected. With nothing
                // selected, pId stays "0" and only a row whose PatientId reads "0" would match.
                pId = eMedGrid1.DataGridView.Rows[idx].Cells["PatientId"].Value.ToString();
            }
            LoadAppointment();
            if (!string.IsNullOrWhiteSpace(pId) && pId != "")
            {

                // now find the row with this patient Id
                foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
                {
                    if (row.Cells["PatientId"].Value.ToString() == pId)
                    {
                        // set focus
                        if (selIndex < 0)
                            selIndex = 0;

                        // Only the first matching row is selected, even if the patient has several
                        // appointments that day.
                        row.Cells[selIndex].Selected = true;
                        break;
                    }
                }

            }



        }



        /// <summary>
        /// Marks the days in the calendar's displayed month that have appointments at
        /// m_facilityMaster's clinic, then marks that clinic's holidays in the same month.
        /// </summary>
        void ColorCalendar()
        {
            FacilityMaster fm = m_facilityMaster;
            if (fm == null) return;

            DateTime startDate, endDate;
            string query;
            // Subtracting the day-of-month lands on the last day of the previous month, and adding
            // one gives the 1st. Example: the 17th minus 17 days is the previous month's last day,
            // plus 1 is the 1st.
            startDate = Calendar.SelectedDate.AddDays(-1 * Calendar.SelectedDate.Day);
            startDate = startDate.AddDays(1);

            #region Appointment
            // Half-open range from the 1st up to but excluding the 1st of the next month, limited
            // to the clinic's location.
            query = "select  datepart(d,APPOINT_DATE) as DAY  from APPOINTMENTENTRY WHERE APPOINT_DATE>='"
                + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' AND APPOINT_DATE<'"
                + startDate.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            query += " AND LocationId='" + long.Parse(fm.Id) + "'";


            List<DateTime> colorLst = new List<DateTime>();
            DataTable res = DBContext.RunQuery(query);


            foreach (DataRow row in res.Rows)
            {
                // The query names the column DAY. DataRow name lookup falls back to a
                // case-insensitive match, so "Day" finds it. A day with several appointments
                // appears once per appointment.
                int day = int.Parse(row["Day"].ToString());
                DateTime date = new DateTime(startDate.Year, startDate.Month, day);
                colorLst.Add(date);
            }

            #endregion

            #region Holiday
            // now get the holiday
            List<DateTime> holiColorLst = new List<DateTime>();

            long facId = long.Parse(fm.Id);
            DateTime startDate1 = startDate.Date;
            // The holiday range is inclusive, from the 1st to the month's last day.
            DateTime enddate = startDate1.AddMonths(1).AddDays(-1).Date;
            using (eMedDBContext context = new eMedDBContext())
            {
                holiColorLst = context.DB.Holidaymasters
                    .Where(h => h.FacilityId == facId && h.HOLIDAYDATE >= startDate1 && h.HOLIDAYDATE <= enddate)
                    .Select(h => h.HOLIDAYDATE)
                    .ToList();
            }
            #endregion

            // The booked days are coloured first and the holidays second, with their own colours.
            Calendar.Color(colorLst
                , Color.DarkCyan
                , Color.Red
                , false, true
                );

            if (holiColorLst != null && holiColorLst.Count > 0)
            {
                Calendar.Color(holiColorLst
                , Color.Firebrick
                , Color.White
                , true, true
                );
            }
        }

        /// <summary>
        /// Puts the clinic name and the date or week range into the header. Example format:
        /// "&lt;clinic&gt; - Monday 05 , March &lt;year&gt;".
        /// </summary>
        void WriteHeader()
        {
            string dateFormat = "dddd dd , MMMM yyyy";
            DateTime selDate = Calendar.SelectedDate;
            FacilityMaster lm = m_locDD.SelectedItem as FacilityMaster;

            string heading = selDate.ToString(dateFormat);
            if (_currView == AppointmentViewType.WEEKLY)
            {
                // Weekly view shows the Sunday-to-Saturday range that the query also uses.
                heading = StartDate().ToString(dateFormat) + " to " + EndDate().ToString(dateFormat);
            }

            if (lm != null)
                heading = lm.Name + " - " + heading;

            m_appHeader.Text = heading;

        }

        /// <summary>
        /// Calcualte the start date to retunr based on current view
        /// </summary>
        /// <returns></returns>
        DateTime StartDate()
        {
            // In daily view this is just the calendar date, and the SQL range runs from it to one
            // day later.
            DateTime date = Calendar.SelectedDate;

            if (_currView == AppointmentViewType.WEEKLY)
            {
                // move it to sunday
                date = date.AddDays((-1 * date.DayOfWeek.GetHashCode()));
            }
            return date;
        }
        /// <summary>
        /// Calcualte the end date to retunr based on current view
        /// </summary>
        /// <returns></returns>
        DateTime EndDate()
        {
            // LoadAppointment adds one day to this value to form an exclusive upper bound.
            DateTime date = Calendar.SelectedDate;

            if (_currView == AppointmentViewType.WEEKLY)
            {
                // move it to saturday
                date = date.AddDays((6 - date.DayOfWeek.GetHashCode()));
            }

            return date;
        }


        /// <summary>
        /// why doing all small queries when we can get all in one shot
        /// </summary>
        void LoadAppointment()
        {
            // Recording the clinic here is what lets ColorCalendar work. Only this overload
            // updates the field.
            m_facilityMaster = m_locDD.SelectedItem as FacilityMaster;
            LoadAppointment(m_facilityMaster);
        }


        /// <summary>
        /// Rebuilds the grid for clinic lm and the selected physician over the current view's date
        /// range. lm must not be null, since its Id is parsed at once.
        /// </summary>
        void LoadAppointment(FacilityMaster lm)
        {

            DateTime selectedDate = Calendar.SelectedDate;

            #region Holiday
            // first check if it is a holiday

            Holidaymaster holiday = new Holidaymaster();
            // The clinic Id must be numeric text. It is used both in the holiday lookup and in the
            // SQL location filter.
            long facId = long.Parse(lm.Id);

            DateTime nextDay = selectedDate.AddDays(1);
            List<SyreToConfiguration> configList;

            using (eMedDBContext context = new eMedDBContext())
            {
                // Takes the first holiday for this clinic from the selected date up to, but
                // excluding, the next day. A null result means a working day.
                holiday = context.DB.Holidaymasters
                                .Where(i => i.HOLIDAYDATE >= selectedDate &&
                                    i.HOLIDAYDATE < nextDay && i.FacilityId == facId)
                                .FirstOrDefault();
                // All configuration rows are read in the same context and searched in memory
                // below.
                configList = context.DB.SyreToConfigurations.ToList();
            }
            #endregion

            #region sms

            // The setting name is compared case-insensitively. If the row is missing, the
            // SmsStatus column keeps the visibility SetInvisibleCols gave it.
            SyreToConfiguration sms = configList
                .Where(x => x.Name.ToLower() == "IsMESSAGING_ENABLED".ToLower())
                .FirstOrDefault();


            #endregion

            // now populate date
            WriteHeader();
            string query;


            // SQL Server's convert style 108 gives hh:mi:ss on a 24-hour clock, and varchar(5)
            // keeps only hh:mi. EnsureSlots later rewrites Time with the clinic's TimeFormat in
            // daily view.
            query = @"select ae.Id,ae.PatientId, Convert(varchar(5),ae.APPOINT_DATE,108)  as Time, ltrim(rtrim(ae.APPOINT_TYPE_DESC)) as Type, pm.p_code as [Patient Code],";
            query += @" (pm.p_FirstName + ' '+pm.p_middleName +' ' + pm.p_LastName ) as Name ,ae.Reason,";
            // Style 100 produces text such as "mon dd yyyy hh:miAM". EnsureSlots and
            // HandleConfirmClick parse it back with DateTime.Parse. IsBreakTime and IsHoliday
            // start as 0 here and are changed by EnsureSlots and HandleColor.
            query += @" convert (varchar , ae.APPOINT_DATE,100) as  APPOINT_DATE, 0 as IsBreakTime , ae.Is_Busy";
            query += @",ltrim(rtrim(patcity.name)) as City ,patCon.Mobile1 as Contact";
            // The LEFT JOINs keep appointments that have no patient, address, contact or
            // confirmation. The missing fields arrive as DBNull.
            query += @" ,ae.AptStatusMasterId as AptStatus, 0 as IsHoliday,aptconf.ConfirmationMethod,u.name as ConfirmedBy,aptconf.ConfirmationTime,aptconf.SmsDeliveryStatus as SmsStatus";
            query += @" from APPOINTMENTENTRY as ae";
            query += @" left join patientmaster as pm on pm.Id=ae.PatientID";
            query += @" LEFT JOIN Address as patAdd on patAdd.Id=pm.residentialAddressId ";
            query += @"LEFT JOIN CityMaster as patcity on patAdd.cityId=patcity.Id ";
            query += @" LEFT JOIN personcontact as patCon on pm.PersonContactId=patCon.Id";
            query += @" LEFT JOIN AppointmentConfirmation as aptconf on aptconf.AppointmentId=ae.id ";
            query += @" LEFT JOIN SyreToUser as u on u.Id=aptconf.ConfirmedBy";
            // "1=1" lets each filter below be appended with a leading AND.
            query += @" where 1=1 ";


            query = query + " AND  ae.APPOINT_DATE>='" + StartDate().ToString("yyyy-MM-dd HH:mm:ss") + "'";
            // Adding a day to EndDate makes the upper bound exclusive, so the whole last day is
            // included.
            query = query + " AND ae.APPOINT_DATE<'" + EndDate().AddDays(1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            query = query + " AND ae.LocationId=" + facId;


            // Throws if no physician has been chosen, because m_physicianView is null until
            // HandlePhysicianChanged runs.
            query = query + " AND ae.PhysicianUserId=" + m_physicianView.Id.ToString();

            // EnsureSlots relies on this order so the appointments inside one slot keep their time
            // order.
            query += " Order by ae.APPOINT_DATE asc";

            DataTable data = DBContext.RunQuery(query);
            // check if all slots are filled

            if (_currView == AppointmentViewType.DAILY)
            {

                // Weekly view binds only the booked appointments, with no empty or break slots.
                data = EnsureSlots(data, lm);
            }


            eMedGrid1.DataGridView.DataSource = data;

            // Data columns used by the handlers are kept in the grid but hidden.
            List<string> cols = new List<string>();
            cols.Add("Id");
            cols.Add("PatientId");
            cols.Add("IsBreakTime");
            cols.Add("Is_Busy");

            cols.Add("AptStatus");
            cols.Add("reason");
            cols.Add("IsHoliday");
            cols.Add("ConfirmationMethod");
            cols.Add("ConfirmedBy");
            cols.Add("ConfirmationTime");
            cols.Add("APPOINT_DATE");
            cols.Add("SmsStatus");

            eMedGrid1.SetInvisibleCols(cols);
            if (sms != null)
                eMedGrid1.DataGridView.Columns["SmsStatus"].Visible = sms.Value.ToString() != "0";
            // Must run after binding, because it styles the grid rows that now exist.
            HandleColor(holiday);


            // hide add apt on holiday
            m_addAptBT.Visible = holiday == null;

            // Recolouring the month picks up any appointment just added or removed.
            ColorCalendar();


        }

        /// <summary>
        /// This function makes sure all the slots are there and adds them if there is no appointment with the given slot time.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        DataTable EnsureSlots(DataTable input, FacilityMaster lm)
        {

            // Clone copies only the schema, so the result starts empty with the same columns.
            DataTable resultTable = input.Clone();

            // Must be positive, since the loop only ends once start reaches END.
            int slotDur = lm.SlotSize;

            // Slots are built for StartDate's day only. In daily view that is the selected date.
            DateTime date = StartDate();

            // mark the non available times
            DateTime start = date.Date.AddHours(lm.AppStartHour).AddMinutes(lm.AppStartMinute);
            DateTime END = date.Date.AddHours(lm.AppEndHour).AddMinutes(lm.AppEndMinute);

            DateTime breakStart = date.AddHours(lm.BreakStartHour).AddMinutes(lm.BreakStartMinute);


            // Example: a start of 09:00, an end of 10:00 and 15-minute slots give the slots 09:00,
            // 09:15, 09:30 and 09:45. An appointment at 09:20 fills the 09:15 slot. Appointments
            // outside the opening hours are never copied into the result.
            while (start < END)
            {
                DateTime st = start.AddMinutes(slotDur);

                bool slotFilled = false;

                bool breakTime = false;

                // A slot is a break when its start falls in [breakStart, breakStart +
                // BreakDuration). Break flags are set only on empty slots. Booked rows keep the
                // query's 0.
                if (start >= breakStart && start < breakStart.AddMinutes(lm.BreakDuration))
                {
                    // break time
                    breakTime = true;
                }


                // The whole input is scanned for every slot. Each appointment in the slot is
                // copied, so a slot with two bookings shows two rows.
                foreach (DataRow row in input.Rows)
                {
                    DateTime dt = DateTime.Parse(row["APPOINT_DATE"].ToString());
                    if (dt >= start && dt < st)
                    {
                        slotFilled = true;
                        // The Time text is changed on the input row before ImportRow copies it, so
                        // the copy carries the clinic-formatted time that
                        // HandleDoubleClickInDailyMode parses.
                        row["Time"] = dt.ToString(lm.TimeFormat);
                        resultTable.ImportRow(row);
                    }

                }


                if (!slotFilled)
                {
                    #region Add Row to Result for non booked slot
                    // Only Time and, for breaks, IsBreakTime are set. Every other cell stays
                    // DBNull, which is what the handlers use to detect an empty slot.
                    DataRow first = resultTable.NewRow();
                    first["Time"] = start.ToString(lm.TimeFormat);

                    if (breakTime)
                    {
                        first["IsBreakTime"] = "1";
                    }
                    resultTable.Rows.Add(first);
                    #endregion
                }


                // go to next appointment time

                start = st;
            }

            return resultTable;
        }

        /// <summary>
        /// Styles each bound row: the Time colour, break, holiday and busy markings,
        /// missing-patient and status colours, and the confirmation tooltip. The row values read
        /// below need every column that LoadAppointment's query returns.
        /// </summary>
        void HandleColor(Holidaymaster holiday)
        {
            eMedGrid1.DataGridView.ClearSelection();
            bool isHoliday = holiday != null;

            foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
            {
                // On a holiday every Time cell turns red. Only break rows also get the holiday
                // text below.
                row.Cells["Time"].Style.BackColor = (isHoliday ? Color.Red : Color.Yellow);
                row.Cells["IsHoliday"].Value = isHoliday;

                bool isBreak = row.Cells["IsBreakTime"].Value.ToString() == "1";
                bool isBusy = false;

                string patId = row.Cells["PatientId"].Value.ToString();
                string patCode = row.Cells["Patient Code"].Value.ToString();
                string appId = row.Cells["Id"].Value.ToString();
                string aptStatus = row.Cells["AptStatus"].Value.ToString();


                string confimedMethod = row.Cells["ConfirmationMethod"].Value.ToString();


                // Failures here are swallowed so a missing or null SmsStatus cell doesn't stop the
                // styling. A non-empty status turns the cell green.
                try
                {
                    string smsStatus = row.Cells["smsStatus"].Value.ToString();
                    if (!string.IsNullOrWhiteSpace(smsStatus))
                    {
                        row.Cells["smsStatus"].Style.BackColor = Color.Green;
                        row.Cells["smsStatus"].Style.ForeColor = Color.White;
                    }
                }
                catch
                {
                }

                try
                {
                    // Is_Busy comes back as text such as "True" or "False". DBNull gives an empty
                    // string that fails to parse, and the catch leaves isBusy false.
                    isBusy = bool.Parse(row.Cells["Is_Busy"].Value.ToString());
                }
                catch
                {
                }




                // Break rows take precedence over busy rows. Every cell except Time is filled
                // gray, or firebrick on a holiday.
                if (isBreak)
                {
                    row.Cells["Type"].Value = "BREAK";
                    Color clr = Color.Gray;

                    if (holiday != null)
                    {
                        row.Cells["Type"].Value = "Holiday for : " + holiday.HOLIDAY_DESC;
                        clr = Color.Firebrick;
                    }

                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.OwningColumn.HeaderText.ToLower() != "time")
                            cell.Style.BackColor = clr;

                    }
                    // The status check further down sets the Type fore colour again for every row,
                    // after this assignment.
                    row.Cells["TYPE"].Style.ForeColor = Color.White;
                }

                else if (isBusy)
                {
                    row.Cells["Type"].Value = "BUSY";
                    Color clr = Color.Red;

                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.OwningColumn.HeaderText.ToLower() != "time")
                            cell.Style.BackColor = clr;

                    }
                    row.Cells["TYPE"].Style.ForeColor = Color.White;
                }



                // Patient code "-1" on a booked row is the same marker ChangeStatus and
                // HandleContextMenuOpening treat as a new, unregistered patient.
                if (!string.IsNullOrEmpty(appId) && patCode == "-1")
                {
                    // no patient , mark it as red
                    row.Cells["name"].Style.ForeColor = Color.Red;
                }
                else
                {
                    row.Cells["name"].Style.ForeColor = Color.Black;
                }


                // Status code "1" in AptStatus turns the Type text red. Any other code, including
                // an empty one, gives black.
                if (!string.IsNullOrEmpty(aptStatus) && aptStatus == "1")
                {
                    // no arrived , mark it as red
                    row.Cells["Type"].Style.ForeColor = Color.Red;
                }
                else
                {
                    row.Cells["Type"].Style.ForeColor = Color.Black;
                }


                // if confirmed mark it green
                if (!string.IsNullOrWhiteSpace(confimedMethod))
                {
                    // confirmed
                    row.Cells["Appoint_Date"].Style.ForeColor = Color.Green;

                    // Parsed and reformatted to day/month/year with a 12-hour clock, the same
                    // format HandleCellClick shows in the label.
                    string confrimedOn = DateTime.Parse(
                        row.Cells["ConfirmationTime"].Value.ToString()).ToString("dd/MM/yyyy hh:mm tt");

                    string confirmedBy = row.Cells["ConfirmedBy"].Value.ToString();


                    row.Cells["Appoint_Date"].ToolTipText = "[" + row.Cells["ConfirmationMethod"].Value?.ToString()
                        + "] Confirmed by "
                        + confirmedBy
                        + " on "
                        + confrimedOn;
                }
                else
                {
                    row.Cells["Appoint_Date"].ToolTipText = "";

                }



            }



            // Setting the widths is wrapped in try, so a grid missing one of these columns just
            // keeps its remaining default widths.
            try
            {
                eMedGrid1.DataGridView.Columns["Time"].Width = 70;
                eMedGrid1.DataGridView.Columns["Patient Code"].Width = 50;
                eMedGrid1.DataGridView.Columns["Name"].Width = 220;
                eMedGrid1.DataGridView.Columns["Type"].Width = 220;
                eMedGrid1.DataGridView.Columns["APPOINT_DATE"].Width = 150;
            }
            catch
            {
            }

        }





        #region Events
        /// <summary>
        /// Both view buttons only switch the mode and reload. The date range follows from StartDate
        /// and EndDate.
        /// </summary>
        void HandleDailyViewClick(object sender, EventArgs e)
        {
            _currView = AppointmentViewType.DAILY;
            LoadAppointment();
        }
        void HandleWeeklyViewClick(object sender, EventArgs e)
        {
            _currView = AppointmentViewType.WEEKLY;
            LoadAppointment();
        }
        /// <summary>
        /// Wired to the clinic list's Click, so just opening the list reloads with the current
        /// selection.
        /// </summary>
        void HandleLocationChanged(object sender, EventArgs e)
        {
            LoadAppointment();
        }

        /// <summary>
        /// Opens a blank booking for the selected clinic and physician, with no preset time, and
        /// reloads only after OK.
        /// </summary>
        void HandleAddAppointmentClick(object sender, EventArgs e)
        {
            AddAppointmentFrm frm = new AddAppointmentFrm();

            FacilityMaster lm = m_locDD.SelectedItem as FacilityMaster;

            // physician
            PhysicianView phys = m_physicianDD.SelectedItem as PhysicianView;
            frm.Physician = phys;

            frm.FacilityMaster = lm;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                frm.Dispose();
                LoadAppointment();

            }
            else
            {
                frm.Dispose();

            }

        }



        void HandleNewAppointmentContextClick(object sender, EventArgs e)
        {
            // Reuses the Add button path. The sender and event args are not read there.
            HandleAddAppointmentClick(null, null);

        }
        void HandleBlockAppointmentContextClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Row of the first selected cell, or null with no selection. ChangeStatus and
        /// HandleNewPatientArrived depend on it.
        /// </summary>
        DataGridViewRow SelectedRow
        {
            get
            {
                if (eMedGrid1.DataGridView.SelectedCells != null && eMedGrid1.DataGridView.SelectedCells.Count > 0)
                {
                    return eMedGrid1.DataGridView.SelectedCells[0].OwningRow;

                }

                return null;

            }

        }
        /// <summary>
        /// Decides which context menu items show for the selected row. Without a selection it shows
        /// a message and cancels the menu.
        /// </summary>
        void HandleContextMenuOpening(object sender, CancelEventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedCells != null && eMedGrid1.DataGridView.SelectedCells.Count > 0)
            {
                DataGridViewRow SelectedRow = eMedGrid1.DataGridView.SelectedCells[0].OwningRow;
                // Reads these cells with ToString, so an empty slot gives empty strings rather
                // than failing.
                string Id = SelectedRow.Cells["Id"].Value.ToString();
                string isBusy = SelectedRow.Cells["Is_Busy"].Value.ToString();

                string patCode = SelectedRow.Cells["Patient Code"].Value.ToString();
                string status = SelectedRow.Cells["AptStatus"].Value.ToString();

                if (string.IsNullOrEmpty(Id))
                {
                    m_newAppMenu.Text = "New Appointment";
                }
                else
                {
                    m_newAppMenu.Text = "Delete Appointment";
                }

                // This Is_Busy check runs after the Id check and sets the text again. Both items
                // are then hidden below anyway.
                if (string.IsNullOrEmpty(isBusy))
                {
                    m_newAppMenu.Text = "Block Time";
                }
                else
                {
                    m_newAppMenu.Text = "Unblock Time";
                }

                m_newAppMenu.Visible = false;
                m_blockMenu.Visible = false;
                // Patient code "-1" offers registration of the new patient. A real code offers
                // marking the arrival. An empty slot has no code and shows neither item.
                newPatientArrivedToolStripMenuItem.Visible = patCode == "-1";
                markArrivedToolStripMenuItem.Visible = !string.IsNullOrEmpty(patCode) && patCode != "-1";

            }
            else
            {
                MessageBox.Show("Please select an item");
                e.Cancel = true;
                return;
            }
            // Lets the menu open once the items are set.
            e.Cancel = false;

        }

        void HandlePatientArrived(object sender, EventArgs e)
        {
            ChangeStatus(AppointmetStatus.Arrived);
        }

        /// <summary>
        /// This function can be used to set the status of the appointment
        /// </summary>
        /// <param name="status"></param>
        void ChangeStatus(AppointmetStatus status)
        {
            // Writes the status to the selected appointment, stamping arrivaltime for Arrived,
            // then reloads and reselects that appointment's Type cell.
            DataGridViewRow SelectedRow = this.SelectedRow;
            if (SelectedRow == null)
            {
                MessageBox.Show("Please select an appointment.");
                return;
            }

            string Id = SelectedRow.Cells["id"].Value.ToString();
            // Empty slots have no appointment to update.
            if (string.IsNullOrEmpty(Id))
            {
                // invalid check
                return;
            }
            // Name lookup on grid cells ignores case here, as it does for "id" above.
            string pCode = SelectedRow.Cells["Patient code"].Value.ToString();

            // if it is total new patient
            if (pCode == "-1")
            {
                // add patient
                // ask if user want to add it??? Yes / NO
                if (!AddAppointmentFrm.HandleNewPatientArrived(SelectedRow.Cells["PatientId"].Value.ToString()))
                    return;


            }

            string sqlUpdate = "update AppointmentEntry set ";
            // The same enum-to-code conversion that HandleCellClick compares against AptStatus.
            sqlUpdate += " AptStatusMasterId=" + status.GetHashCode().ToString();

            if (status == AppointmetStatus.Arrived)
            {
                sqlUpdate += ",arrivaltime=getdate()";
            }

            // Excluding rows that already have this status means repeating Arrived does not
            // overwrite the first arrival time.
            sqlUpdate += " where Id=" + long.Parse(Id).ToString() + " AND AptStatusMasterId !=" + status.GetHashCode().ToString(); ;


            DBContext.RunUpdate(sqlUpdate);

            // reload
            LoadAppointment();
            // After the reload, the Type cell of the row with the same Id is selected. Rows whose
            // cells can't be read are skipped.
            foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
            {
                try
                {
                    if (Id == row.Cells["id"].Value.ToString())
                    {
                        row.Cells["type"].Selected = true;
                        break;
                    }
                }
                catch (Exception) { }
            }

        }
        /// <summary>
        /// Opens the patient form for the selected row's PatientId, then reloads whatever the
        /// dialog result, so any registration shows at once.
        /// </summary>
        void HandleNewPatientArrived(object sender, EventArgs e)
        {
            #region check selection
            DataGridViewRow SelectedRow = this.SelectedRow;

            if (SelectedRow == null)
            {
                MessageBox.Show("Invalid call");
                return;

            }

            #endregion check selection


            Forms.Master.PatientMasterForm patForm = new Forms.Master.PatientMasterForm();
            patForm.PatientID = SelectedRow.Cells["PatientId"].Value.ToString();
            patForm.ShowDialog();
            patForm.Dispose();
            // reload
            LoadAppointment();

        }
        void HandleNotArrivedClick(object sender, EventArgs e)
        {
            ChangeStatus(AppointmetStatus.NotArrived);
        }


        void HandleArrivedClick(object sender, EventArgs e)
        {
            ChangeStatus(AppointmetStatus.Arrived);
        }
        void HandleTransferCliclk(object sender, EventArgs e)
        {
            ChangeStatus(AppointmetStatus.Transfer);
        }



        /// <summary>
        /// This handler is the only place m_physicianView is set, so it must run before any load.
        /// </summary>
        void HandlePhysicianChanged(object sender, EventArgs e)
        {
            m_physicianView = m_physicianDD.SelectedItem as PhysicianView;
            LoadAppointment();
        }
        /// <summary>
        /// Saves or removes the selected appointment's confirmation and updates the row without a
        /// full reload. When messaging is enabled and fully configured, it also opens an SMS popup
        /// first. Any exception ends in a message box.
        /// </summary>
        void HandleConfirmClick(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedCells.Count == 0)
                return;

            try
            {
                int selIndex = eMedGrid1.DataGridView.SelectedCells[0].RowIndex;
                DataGridViewRow row = eMedGrid1.DataGridView.Rows[selIndex];

                // sms
                AppointmentConfirmation confirmed = null;

                List<SyreToConfiguration> configList;
                using (eMedDBContext context = new eMedDBContext())
                {
                    configList = context.DB.SyreToConfigurations.ToList();

                }

                SyreToConfiguration smsEnabled = configList
                               .Where(x => x.Name.ToLower() == "IsMESSAGING_ENABLED".ToLower())
                               .FirstOrDefault();



                // The popup needs the messaging flag set to "1" and all four of template, sender
                // id, user name and password present.
                if (configList != null && smsEnabled != null)
                {
                    if (smsEnabled.Value.ToString() == "1")
                    {
                        SyreToConfiguration template = configList
                            .Where(x => x.Name.ToLower() == "SMS_TEMPLATE".ToLower())
                            .FirstOrDefault();
                        SyreToConfiguration senderId = configList
                            .Where(x => x.Name.ToLower() == "SENDER_ID".ToLower())
                            .FirstOrDefault();



                        // may be api
                        SyreToConfiguration api_username = configList
                            .Where(x => x.Name.ToLower() == "USER_NAME".ToLower())
                            .FirstOrDefault();

                        SyreToConfiguration api_pass = configList
                            .Where(x => x.Name.ToLower() == "USER_PASSWORD".ToLower())
                            .FirstOrDefault();



                        if (template != null && senderId != null
                      && api_username != null
                      && api_pass != null
                      )
                        {
                            // show sms
                            Forms.Others.SmsDetail detail = new Forms.Others.SmsDetail();
                            // PatientId and Id are parsed from cell text, so on an empty slot this
                            // throws and the outer catch shows the message.
                            detail.PatientId = long.Parse(row.Cells["PatientId"].Value.ToString());
                            detail.AppointmentId = long.Parse(row.Cells["Id"].Value.ToString());
                            detail.PatientName = row.Cells["Name"].Value.ToString();
                            detail.AppointmentDate = DateTime.Parse(row.Cells["APPOINT_DATE"].Value.ToString());
                            detail.Contact = row.Cells["Contact"].Value.ToString();
                            detail.ConfirmedBy = (int)eMedContext.GetContext().SyreToUser.Id;
                            detail.Clinic = eMedContext.GetContext().Facility.Name;
                            detail.ClinicAddress = eMedContext.GetContext().Facility.ReceiptAddress;
                            detail.Physician = m_physicianDD.SelectedItem.ToString();
                            detail.Message = template.Value;



                            // These are static fields, so they apply to every later SMS sent
                            // through the helper.
                            Forms.Others.SmsHelper.SenderId = senderId.Value;
                            Forms.Others.SmsHelper.UserName = api_username.Value;
                            Forms.Others.SmsHelper.Password = api_pass.Value;

                            Forms.Others.SmsPopup frm = new Forms.Others.SmsPopup(detail);
                            // Shown without blocking, so the confirmation below is saved while the
                            // popup stays open.
                            frm.Show();
                        }
                    }
                }

                // Only booked rows touch the database. An empty slot falls through to the colour
                // and label updates.
                if (row.Cells["Id"].Value != DBNull.Value && row.Cells["PatientId"].Value != DBNull.Value)
                {
                    long id = long.Parse(row.Cells["id"].Value.ToString());

                    // apt set

                    // deal with database now
                    using (eMedDBContext context = new eMedDBContext())
                    {
                        var _db = context.DB;
                        confirmed = _db.AppointmentConfirmations.Where(i => i.AppointmentId == id).FirstOrDefault();
                        // Four cases: no record with a method chosen adds one, no record with the
                        // placeholder adds nothing, an existing record with the placeholder is
                        // removed, and an existing record with a method is updated below.
                        if (confirmed == null)
                        {
                            confirmed = new AppointmentConfirmation();
                            confirmed.AppointmentId = id;
                            if (m_confirmMethod.SelectedIndex != 0)
                                _db.AppointmentConfirmations.Add(confirmed);

                        }
                        else
                        {
                            // delete it
                            if (m_confirmMethod.SelectedIndex == 0)
                                _db.AppointmentConfirmations.Remove(confirmed);
                        }

                        // The time and user are stamped on each save with a method, so
                        // re-confirming replaces the earlier values.
                        if (m_confirmMethod.SelectedIndex > 0)
                        {
                            // confirmed
                            confirmed.ConfirmationMethod = m_confirmMethod.SelectedItem.ToString();
                            confirmed.ConfirmationTime = DateTime.Now;
                            confirmed.ConfirmedBy = (int)eMedContext.GetContext().SyreToUser.Id;
                        }

                        context.Commit();
                    }
                }



                // The same green HandleColor uses for confirmed rows.
                row.Cells["APPOINT_DATE"].Style.ForeColor = m_confirmMethod.SelectedIndex > 0 ? Color.Green : Color.Black;


                if (m_confirmMethod.SelectedIndex == 0)
                {
                    m_confirmDate.Text = "";

                }
                else
                {
                    if (confirmed != null)
                    {
                        m_confirmDate.Text = "Confirmed by " + eMedContext.GetContext().SyreToUser.Name + " on " + confirmed.ConfirmationTime.ToString("dd/MM/yyyy hh:mm tt");
                        row.Cells["APPOINT_DATE"].ToolTipText = "[" + confirmed.ConfirmationMethod + "] " + m_confirmDate.Text;

                        // Writing these back into the row lets a later HandleCellClick show the
                        // confirmation without reloading.
                        row.Cells["ConfirmationMethod"].Value = confirmed.ConfirmationMethod;
                        row.Cells["ConfirmedBy"].Value = confirmed.ConfirmedBy;
                        row.Cells["ConfirmationTime"].Value = confirmed.ConfirmationTime;

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }


        }

        /// <summary>
        /// Returns the PatientId of the first selected cell's row, or 0 when nothing is selected or
        /// the row is an empty slot.
        /// </summary>
        long GetPatientId()
        {
            if (eMedGrid1.DataGridView.SelectedCells.Count == 0)
                return 0;

            int selIndex = eMedGrid1.DataGridView.SelectedCells[0].RowIndex;
            DataGridViewRow row = eMedGrid1.DataGridView.Rows[selIndex];
            if (row.Cells["Id"].Value != DBNull.Value && row.Cells["PatientId"].Value != DBNull.Value)
            {
                return long.Parse(row.Cells["PatientId"].Value.ToString());

            }

            return 0;
        }
        void HandleSelectPatient(object sender, EventArgs e)
        {
            try
            {
                //  invalide patient number 
                SearchControlHeaderDisplay.PatientId = GetPatientId();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Static, so one consult form is created once and shared by every instance of this
        /// control. Init and the header settings run only on that first creation.
        /// </summary>
        static Forms.Others.ConsultFrm m_consultForm = null;
        /// <summary>
        /// Opens the shared consult form modally for the selected patient. It does nothing when
        /// GetPatientId gives 0.
        /// </summary>
        void HandleConsultClick(object sender, EventArgs e)
        {
            try
            {
                long id = GetPatientId();
                if (id == 0)
                    return;
                // The button stays disabled while the modal dialog is open. Any exception is
                // caught, and the button is re-enabled below in both cases.
                m_consultBT.Enabled = false;

                // get patient
                PatientMaster pat = new PatientMaster();
                using (DomainAPIBase helper = new DomainAPIBase())
                {
                    // Loads the patient row by numeric Id through the domain helper. The cast
                    // yields null if the helper returns another type.
                    pat = helper.GetBySql(pat, "select * from PatientMaster where Id=" + id.ToString()) as PatientMaster;
                }


                if (m_consultForm == null)
                {
                    m_consultForm = new Forms.Others.ConsultFrm();

                    m_consultForm.ConsultMain.Init();
                    m_consultForm.ConsultMain.NeedsHeader = false;
                    m_consultForm.ConsultMain.NeedsDone = true;

                    m_consultForm.WindowState = FormWindowState.Maximized;

                }
                var cf = m_consultForm;
                // The patient is replaced on each click, so the reused form always shows the
                // current selection.
                cf.ConsultMain.PatientMaster = pat;

                cf.ShowDialog();




            }
            catch (Exception ex)
            {

            }

            m_consultBT.Enabled = true;

        }

        #endregion

        #region  ControlDispose
        /// <summary>
        /// Disposes each direct child that is a UserControl, ignoring failures, then the designer
        /// components such as the check sets and the context menu, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                foreach (object ob in this.Controls)
                {
                    try
                    {
                        if (ob is UserControl)
                        {
                            UserControl uc = ob as UserControl;
                            uc.Dispose();
                        }
                    }
                    catch (Exception ex1)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
