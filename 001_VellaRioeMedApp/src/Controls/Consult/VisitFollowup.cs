/*
 * Lets the user set the follow-up date for the consultation in ConsultFile, or record that none is
 * needed. Init fills the form once per reload: it reads the auto-appointment setting, shows the
 * latest prescription end date, and preselects either the stored next appointment or the last day
 * of that prescription's month. The Save button either clears the consultfile's next appointment
 * or writes the chosen date, first booking an appointment through CreateAppointment when
 * auto-appointment is ticked. Changing the calendar date redraws the physician appointment view
 * for that day.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedDB.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class VisitFollowup : ConsultControlBase
    {
        /// <summary>
        /// These are static, so every instance shares them and the setting is read from the
        /// database at most once per process, because nothing here resets AUTO_APT_INIT.
        /// </summary>
        static bool AUTO_APT = false, AUTO_APT_INIT = false;
        public VisitFollowup()
        {

            InitializeComponent();
            eMedCalendarCtr1.RaiseSelectionOnMonth = false;




            // Set here so the first Init call does the full load.
            NeedsReload = true;
        }
        public void Init()
        {
            // After a full run, Init clears NeedsReload, so later calls return at once until
            // something sets it again.
            if (!NeedsReload)
                return;
            if (NeedsReload)
                m_followuprequiredCB.Checked = false;
            if (!AUTO_APT_INIT)
            {
                using (var con = new VellaRio.eMedDB.eMedDBContext())
                {
                    var vals = con.DB.SyreToConfigurations.ToList();
                    // Only the exact text "TRUE" turns the feature on; "true", "Yes" or a missing
                    // row all leave it off.
                    var config = vals.Where(i => i.Name == "AUTO_APPOINTMENT").FirstOrDefault();
                    if(config!=null)
                        AUTO_APT = config.Value == "TRUE" ? true : false;
                    else
                        AUTO_APT = false;
                    AUTO_APT_INIT = true;
                }
            }
            m_autoAptCB.Checked = AUTO_APT;

            DateTime dt = DateTime.Today;
            DateTime dt1 = DateTime.Today;
            using (var con = new VellaRio.eMedDB.eMedDBContext())
            {
                var eMedEntities = con.DB;

                // Both ids are stored as strings and must parse as long; a FormatException here is
                // not caught inside Init.
                long consultId = long.Parse(ConsultFile.Id);
                long facilityId = long.Parse(ConsultFile.FacilityId);
                string othertype = VisitConceptType.Drug_Prescription.ToString();
                // Sorting by end date descending puts the latest prescription first, so only
                // element 0 is checked; if that row has no end date, the label stays hidden and dt
                // stays today.
                var precriptions = eMedEntities.VisitConcepts.Where(x => x.Other_type == othertype && x.Consult_id == consultId)
                                .OrderByDescending(x => x.Other_Todate).ToList();
                if(precriptions != null && precriptions.Count > 0 && precriptions[0].Other_Todate.HasValue)
                {
                    m_prescriptionLB.Visible = true;
                    m_prescriptionLB.Text = "Last prescription date : " + precriptions[0].Other_Todate.Value.ToString("dd/MM/yyyy");
                    dt = precriptions[0].Other_Todate.Value;
                }
                
            }
            

            // A stored next appointment takes priority over the prescription-based default; text
            // that fails to parse leaves the calendar on its current date.
            if (!string.IsNullOrEmpty( ConsultFile.Consult_nextappointment ))
            {
                try
                {
                    DateTime dt2 = DateTime.Parse(ConsultFile.Consult_nextappointment);
                    eMedCalendarCtr1.SelectedDate = dt2;
                    m_followuprequiredCB.Checked = false;
                }
                catch(Exception ex)
                {

                }
            }
            else
            {
                // Picks the last day of dt's month: a prescription ending on the 10th of a 30-day
                // month gives the 30th, and with no prescription it is the last day of this month.
                // AddMonths(1).AddDays(-1) also handles February and leap years.
                DateTime firstDay = new DateTime(dt.Year,dt.Month,1);
                DateTime lastDay = firstDay.AddMonths(1).AddDays(-1);
                eMedCalendarCtr1.SelectedDate = lastDay;
            }
            // The checkbox also hides itself when unticked, so with the setting off the user has
            // no way to turn auto-appointment on here.
            HideShowAptControls(m_autoAptCB.Checked);
            NeedsReload = false;
        }
        /// <summary>
        /// When shown, the history list is linked to the physician view and the physician view
        /// shares this calendar, so all three follow the same day.
        /// </summary>
        void HideShowAptControls(bool isRequired)
        {
            appointmentsHistoryCnt1.Visible = isRequired;
            physicianAppointmentCnt1.Visible = isRequired;
            m_autoAptCB.Visible = isRequired;
            if(isRequired)
            {
                appointmentsHistoryCnt1.PatId = ConsultFile.P_id;
                appointmentsHistoryCnt1.PhyAptCtr = physicianAppointmentCnt1;
                appointmentsHistoryCnt1.Init();
                physicianAppointmentCnt1.Calendar = eMedCalendarCtr1;
                physicianAppointmentCnt1.InitMin(ConsultFile.FacilityId, ConsultFile.PhysicianUserId);
                physicianAppointmentCnt1.ShowOnlyApt();
            }
        }
        void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if(m_followuprequiredCB.Checked)
                {
                    // Only a Yes clears the stored date; No unticks the box, and either way the
                    // method returns without saving a date.
                    if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Are you sure that NO followup is required?", "No followup required", MessageBoxButtons.YesNo))
                    {
                        string qry_update = "update consultfile set Consult_nextappointment=null where Id=" + long.Parse(ConsultFile.Id);
                        DBContext.RunUpdate(qry_update);
                        ConsultFile.Consult_nextappointment = null;
                    }
                    else
                        m_followuprequiredCB.Checked = false;
                    return;
                }
                DateTime dt = eMedCalendarCtr1.SelectedDate;
                // Today itself is rejected; only a later day passes.
                if(dt <= DateTime.Today)
                {
                    MessageBox.Show("Next appointment should be in future");
                    return;
                }
                // The appointment is booked before the consultfile update, so if CreateAppointment
                // throws, the catch below shows the message and the next appointment is not
                // written.
                if (m_autoAptCB.Checked)
                    CreateAppointment(dt);
                string qry_update1 = "update consultfile set Consult_nextappointment='" + dt.Date.ToString("yyyy-MM-dd HH:mm:ss") + "' where Id=" + long.Parse(ConsultFile.Id);
                DBContext.RunUpdate(qry_update1);
                // The in-memory copy uses the current culture's date format, which Init later
                // reads back with DateTime.Parse under the same culture.
                ConsultFile.Consult_nextappointment = dt.Date.ToString();


            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Books the first free slot on day dt for the consultation's patient, physician and
        /// facility. The 9:00 to 17:15 window and 15-minute slots are defaults that the facility's
        /// own settings then replace.
        /// </summary>
        void CreateAppointment(DateTime dt)
        {
            AppointmentEntry newAptEntry = new AppointmentEntry();
            newAptEntry.LocationId = ConsultFile.FacilityId;
            newAptEntry.PatientId = ConsultFile.P_id;
            newAptEntry.PhysicianUserId = ConsultFile.PhysicianUserId.ToString();
            newAptEntry.APPOINT_DATE = dt;
            DateTime aptStartTime = dt.AddHours(9);
            DateTime aptEndTime = dt.AddHours(17).AddMinutes(15);
            List<DateTime> breaks = new List<DateTime>();
            int slotSize = 15;
            using (VellaRio.eMedDB.eMedDBContext conn = new VellaRio.eMedDB.eMedDBContext())
            {
                var config = conn.DB.SyreToConfigurations.Where(i => i.Name == "AUTO_APPOINTMENT_TYPE").FirstOrDefault();
                // Appointment type 1 is used unless the AUTO_APPOINTMENT_TYPE setting exists,
                // whose value must parse as an int.
                newAptEntry.AppTypeMasterId = 1;
                if (config != null)
                {
                    newAptEntry.AppTypeMasterId = int.Parse(config.Value);
                }

                var appTypes = conn.DB.APPOINTTYPEMASTs.Where(i => i.Id == newAptEntry.AppTypeMasterId).FirstOrDefault();
                if(appTypes != null)
                    newAptEntry.APPOINT_TYPE_DESC = appTypes.APPOINT_TYPE_DESC;


                long facId = long.Parse(ConsultFile.FacilityId);
                var fAc = conn.DB.FacilityMasters.Where(i => i.Id == facId).FirstOrDefault();
                // The facility row must exist and each hour, minute and slot field must have a
                // value; otherwise an exception reaches HandleSaveClick's handler.
                aptStartTime = newAptEntry.APPOINT_DATE.Date.AddHours((double)fAc.AppStartHour.Value).AddMinutes((double)fAc.AppStartMinute.Value);
                aptEndTime = newAptEntry.APPOINT_DATE.Date.AddHours((double)fAc.AppEndHour.Value).AddMinutes((double)fAc.AppEndMinute.Value);
                // Only the break's start time joins the taken list, so just the slot beginning at
                // that exact moment is skipped.
                breaks.Add(newAptEntry.APPOINT_DATE.Date.AddHours((double)fAc.BreakStartHour.Value).AddMinutes((double)fAc.BreakStartMinute.Value));
                slotSize = fAc.SlotSize.Value;
            }

            // Every appointment on that date is treated as taken, whatever its physician, since
            // the query filters by day only.
            string qry = "select APPOINT_DATE from AppointmentEntry where CONVERT(date,APPOINT_DATE)='" + dt.ToString("yyyy-MM-dd") + "'";
            var dta = DBContext.RunQuery(qry);
            foreach(System.Data.DataRow dr in dta.Rows)
            {
                breaks.Add(DateTime.Parse(dr[0].ToString()));
            }

            // A slot counts as taken only when a break start or an existing appointment matches
            // its start time exactly. With a 9:00 start and 15-minute slots, 9:00, 9:15 and so on
            // are checked. If none is free, no appointment is created.
            while(aptStartTime < aptEndTime)
            {
                if(!breaks.Contains(aptStartTime))
                {
                    newAptEntry.APPOINT_DATE = aptStartTime;
                    break;
                }
                aptStartTime = aptStartTime.AddMinutes(slotSize);
            }
            if (aptStartTime >= aptEndTime)
                throw new Exception("No free appointment slot is available on the selected day");
            newAptEntry.AptStatusMasterId = 1;

            // Nothing above sets Id, so a new entry takes the insert path, and RunInsert's
            // returned key is used for the charge below.
            if (string.IsNullOrEmpty(newAptEntry.Id))
            {
                string qry_insert = newAptEntry.GetInsertString("Id");
                newAptEntry.Id = DBContext.RunInsert(qry_insert);
            }
            else
            {
                string qry_update = newAptEntry.GetUpdateString("Id");
                DBContext.RunUpdate(qry_update);
            }
            // After booking, the charge handling runs for the new entry, then both appointment
            // views are reloaded so it appears.
            Invoice.AddChargeCnt.HandleAppointment(newAptEntry.Id);
            appointmentsHistoryCnt1.Init();
            physicianAppointmentCnt1.InitMin(ConsultFile.FacilityId, ConsultFile.PhysicianUserId);
            physicianAppointmentCnt1.ShowOnlyApt();
        }
        /// <summary>
        /// Points the physician view at the calendar's current date and reloads that day; InitMin
        /// comes before ShowOnlyApt, matching the other call sites.
        /// </summary>
        void HandleOnSelectionChange(object sender, DateRangeEventArgs e)
        {
            physicianAppointmentCnt1.Calendar = eMedCalendarCtr1;
            physicianAppointmentCnt1.SelectedDate = eMedCalendarCtr1.SelectedDate;
            physicianAppointmentCnt1.InitMin(ConsultFile.FacilityId, ConsultFile.PhysicianUserId);
            physicianAppointmentCnt1.ShowOnlyApt();
        }
        void HandleOnCalendarLoad(object sender, EventArgs e)
        {
        }
        void HandleOnDateChanged(DateTime date)
        {
            // The arguments are unused by HandleOnSelectionChange, so nulls are passed.
            HandleOnSelectionChange(null, null);
        }
        void HandleOnMonthChanged(DateTime date)
        {
        }
    }
}
