/*
 * Runs a Windows Forms dialog that creates, updates or deletes one appointment for a facility and
 * physician. Callers set FacilityMaster first, which fills the time drop-down with slots. Then
 * they may set AppointmentId, which loads an existing entry and switches the form to update mode,
 * or AppointmentTime, which preselects a date and slot. The load handler then fills the type and
 * status lists. The patient can be chosen by code, by a search dialog or by a new-patient form,
 * and every path goes through WritePatientDetails. Save validates the form, fills in the
 * AppointmentEntry, checks the break window, writes the entry and passes its id to the invoice
 * charge control.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System.Linq;
using VellaRio.eMedDB;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedApp.Controls.Common;
using DataTable = System.Data.DataTable;
using TextBox = System.Windows.Forms.TextBox;

namespace VellaRio.eMedApp.Forms.Appointment
{
    public partial class AddAppointmentFrm : Form
    {
        /// <summary>
        /// Id of the appointment being edited. Null or empty means the form creates a new
        /// appointment; IsUpdateMode derives from this.
        /// </summary>
        string _appointmentId;
        DateTime _appTime;
        /// <summary>
        /// Entry loaded by the AppointmentId setter. When it is present, save modifies this same
        /// object and updates it; otherwise save builds a new entry and inserts it.
        /// </summary>
        AppointmentEntry _appEntry;
        string _locationCode;
        /// <summary>
        /// Facility whose hours, break, slot size and time format drive the slot list, the break
        /// check and the saved LocationId. It is an empty instance until the setter runs.
        /// </summary>
        FacilityMaster _locMaster = new FacilityMaster();
        /// <summary>
        /// Key column name passed to the insert and update string builders and used in the delete
        /// statement.
        /// </summary>
        string _appIdName = "Id";
        PatientMaster _patientMaster = new PatientMaster();


        public AddAppointmentFrm()
        {
            InitializeComponent();
        }

        public FacilityMaster FacilityMaster
        {
            get { return _locMaster; }
            set
            {
                _locMaster = value;
                // Slots run from the start time up to, but not including, the end time, in steps
                // of SlotSize minutes, and slots inside the half-open break window [BS, BE) are
                // skipped. For example, hours 09:00–10:00, slot size 15 and a 15-minute break at
                // 09:30 give 09:00, 09:15 and 09:45. SlotSize must be positive for the loop to
                // end.
                DateTime St = DateTime.Today.AddHours(_locMaster.AppStartHour).AddMinutes(_locMaster.AppStartMinute);
                DateTime Et = DateTime.Today.AddHours(_locMaster.AppEndHour).AddMinutes(_locMaster.AppEndMinute);
                DateTime BS = DateTime.Today.AddHours(FacilityMaster.BreakStartHour).AddMinutes(FacilityMaster.BreakStartMinute);
                DateTime BE = BS.AddMinutes(FacilityMaster.BreakDuration);

                m_timeDD.Items.Clear();
                while (St < Et)
                {
                    // Each item keeps the facility so that its ToString can format the time with
                    // the facility's TimeFormat.
                    APPTime tim = new APPTime(_locMaster);
                    tim.DateTime = St;

                    if (St >= BS && St < BE)
                    {

                    }
                    else
                    {
                        m_timeDD.Items.Add(tim);
                    }

                    St = St.AddMinutes(_locMaster.SlotSize);


                }

                // This assumes at least one slot was produced; on an empty list, setting index 0
                // throws.
                m_timeDD.SelectedIndex = 0;
            }
        }

        public PhysicianView Physician { get; set; }

        public string AppointmentId
        {
            get { return _appointmentId; }
            set
            {
                _appointmentId = value;
                // A non-empty id reads the entry and its patient straight away. FacilityMaster
                // must already be set, or InitTime has no slots to match against.
                if (!string.IsNullOrEmpty(_appointmentId))
                {
                    string sql = "select * from APPOINTMENTENTRY where Id=" + _appointmentId;
                    PatientMaster master = new PatientMaster();
                    using (DomainAPIBase be = new DomainAPIBase())
                    {
                        _appEntry = be.GetBySql(new AppointmentEntry(), sql) as AppointmentEntry;
                        if (!string.IsNullOrEmpty(_appEntry.PatientId))
                            master = be.GetBySql(new PatientMaster(), "select * from PatientMaster where Id=" + _appEntry.PatientId) as PatientMaster;
                        // A missing patient becomes an empty instance, which WritePatientDetails
                        // ignores because its Id is empty.
                        if (master == null)
                        {
                            master = new PatientMaster();
                        }
                    }


                    // The status list stays editable only while the stored status id is below 3.
                    m_aptStatusCMB.Enabled = _appEntry.AptStatusMasterId < 3;

                    m_appTimePicker.Value = _appEntry.APPOINT_DATE;

                    InitTime(_appEntry.APPOINT_DATE);

                    m_blockCB.Checked = _appEntry.is_busy;
                    WritePatientDetails(master);
                    m_remarksTB.Text = _appEntry.remark;

                    // This selects the stored type if the list already holds it and otherwise
                    // falls back to the first item. The load handler later refills the list and
                    // passes the stored type id again.
                    bool appfound = false;
                    foreach (APPOINTTYPEMAST app in m_appointmentTypeCmb.Items)
                    {
                        if (app.Id == _appEntry.AppTypeMasterId)
                        {
                            m_appointmentTypeCmb.SelectedItem = app;
                            appfound = true;
                            break;
                        }
                    }

                    if (!appfound)
                    {
                        if (m_appointmentTypeCmb.Items.Count > 0)
                            m_appointmentTypeCmb.SelectedIndex = 0;
                    }


                }
            }
        }
        /// <summary>
        /// Matches on hour and minute only and ignores the date. If no slot matches, for example a
        /// time inside the break or off the slot grid, the current selection is kept.
        /// </summary>
        void InitTime(DateTime time)
        {
            foreach (APPTime t in m_timeDD.Items)
            {
                if (t.DateTime.Hour == time.Hour && t.DateTime.Minute == time.Minute)
                {
                    m_timeDD.SelectedItem = t;
                    break;
                }
            }
        }
        /// <summary>
        /// The picker receives the full value and the drop-down selects the slot with the same hour
        /// and minute.
        /// </summary>
        public DateTime AppointmentTime
        {
            get { return _appTime; }
            set
            {
                _appTime = value;
                m_appTimePicker.Value = _appTime;
                InitTime(_appTime);
            }
        }

        bool IsUpdateMode
        {
            get { return !string.IsNullOrEmpty(_appointmentId); }
        }

        /// <summary>
        /// In update mode this shows Delete, relabels Save and passes the stored type and status
        /// ids so the helper can select them. The status list is filled only when it is empty.
        /// </summary>
        private void HandleOnLoad(object sender, EventArgs e)
        {
            DropDownHelper ddH = new DropDownHelper();
            string selected_appTypeId = null;
            string selected_appStatus = null;

           

            if (IsUpdateMode)
            {

                m_deleteBT.Visible = true;
                m_saveBT.Text = "Update";
                selected_appTypeId = _appEntry.AppTypeMasterId.ToString();
                selected_appStatus = _appEntry.AptStatusMasterId.ToString();
               
            }
            else
            {
               

            }

            m_appointmentTypeCmb.Items.Clear();

            // Placeholder at index 0 with Id 0. ValidateForm rejects index 0 unless the slot is
            // being blocked, and a blocked save uses it as the type.
            APPOINTTYPEMAST hm = new APPOINTTYPEMAST();
            hm.Id = 0;
            hm.APPOINT_TYPE_DESC = "--select Apt. Type--";
            m_appointmentTypeCmb.Items.Add(hm);
            ddH.FillAppointmentType(m_appointmentTypeCmb, selected_appTypeId);
            if (selected_appTypeId == null)
            {
                m_appointmentTypeCmb.SelectedIndex = 0;
            }

            if (m_aptStatusCMB.Items.Count == 0)
            {
                ddH.FillAppointmentStatus(m_aptStatusCMB, selected_appStatus);
            }
        }

        private void HandleSearchPatientClick(object sender, EventArgs e)
        {
            try
            {
                PatientSearchCriteria sch = new PatientSearchCriteria();
                PatientSearchHelper helper = new PatientSearchHelper();
                sch.Code = m_patCodeTB.Text.Trim();
                // A code starting with "A" is read as "A" followed by a patient id, for example
                // "A123" gives id 123. Replace removes every "A" in the code, not only the first
                // one.
                if (sch.Code.StartsWith("A"))
                {
                    string pid = sch.Code.Replace("A", "");
                    if (string.IsNullOrEmpty(pid))
                    {
                        MessageBox.Show("Invalid patient code");
                        patEncView1.LoadPatient(0);
                        return;
                    }

                    try
                    {
                        // If parsing fails, a message is shown and the search stops before the
                        // patient lookup.
                        int x = Int32.Parse(pid);
                        patEncView1.LoadPatient(x);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid patient code");
                        return;
                    }

                    PatientMaster master = helper.GetPatientMaster(pid);
                    // The patient is accepted only when its Id is non-empty and not "0".
                    if (master != null && master.Id != "0" && !string.IsNullOrEmpty(master.Id))
                    {
                        WritePatientDetails(master);

                        return;
                    }
                    else
                    {
                        MessageBox.Show("Invalid patient code");
                        return;
                    }
                }
                else
                {
                    PatientSearchFrm frm = new PatientSearchFrm();
                    DataTable result = helper.SearchPatient(sch);
                    // Exactly one match is taken directly. Any other count, including zero, is
                    // handed to the search dialog.
                    if (result.Rows.Count == 1)
                    {
                        PatientMaster master = helper.GetPatientMaster(result.Rows[0]["Id"].ToString());
                        WritePatientDetails(master);

                    }
                    else
                    {


                        frm.SetSearchResult(result, sch);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            WritePatientDetails(frm.GetSelectedPatient());
                        }
                    }



                    // The search form is disposed whether or not the dialog was shown.
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void MakeRed()
        {
            // A red panel marks a patient whose Block_Patient flag is set.
            kryptonPanel1.StateCommon.Color1 = Color.Red;
        }

        private void ResetColor()
        {
            // Restores the panel by copying the save button's back colour.
            kryptonPanel1.StateCommon.Color1 = m_saveBT.StateCommon.Back.Color1;
        }
        private void WritePatientDetails(PatientMaster master)
        {
            // Null or id-less patients leave the form unchanged.
            if (master == null || string.IsNullOrEmpty(master.Id))
                return;

            if (master.Block_Patient)
            {
                MakeRed();
            }
            else
            {
                ResetColor();
            }


            StringBuilder sb = new StringBuilder(master.p_firstName + " " + master.p_middlename + " " + master.p_lastname);
            m_patDetailsTB.Text = sb.ToString();
            m_patCodeTB.Text = master.p_Code;
            // A code of "-1" is shown as "A" plus the Id, for example Id 57 shows "A57", so the
            // A-prefix paths in search and ValidateForm can find the patient by Id.
            if (master.p_Code == "-1")
            {
                m_patCodeTB.Text = "A" + master.Id;
            }
            _patientMaster = master;

            // The patient Id must parse as a long.
            patEncView1.LoadPatient((long.Parse(_patientMaster.Id)));

            HandleDefaulter(master);


        }

        void HandleDefaulter(PatientMaster master)
        {
            try
            {
                // Takes the most recent appointment of this patient by date. When editing, only
                // ids lower than the current appointment are considered.
                string sql = "select top 1 * from AppointmentEntry where PatientId=" + master.Id;

                if (!string.IsNullOrWhiteSpace(AppointmentId) && AppointmentId!="0")
                {
                    sql += " AND Id<" + AppointmentId;
                }

                sql += " Order by Appoint_date desc";


                DataTable dt = DBContext.RunQuery(sql);
                if (dt.Rows.Count == 0)
                {
                    m_isdefaulter.Visible = false;
                }
                // The no-show label is shown only when that appointment has status "1" and a date
                // before today. Any exception is swallowed and leaves the label as it was.
                if (dt.Rows[0]["APTSTATUSMASTERID"].ToString() == "1")
                {
                    m_isdefaulter.Visible = true;
                    DateTime d = DateTime.Parse(dt.Rows[0]["APPOINT_DATE"].ToString());
                    if (d < DateTime.Today)
                    {
                        m_isdefaulter.Text = "This patient did not show up on " + d.ToString("dd/MM/yyyy");
                    }
                    else
                        m_isdefaulter.Visible = false;
                }
                else
                    m_isdefaulter.Visible = false;
            }
            catch { }
        }

        PatientMaster ValidateForm()
        {
            APPOINTTYPEMAST type = m_appointmentTypeCmb.SelectedItem as APPOINTTYPEMAST;
            // The placeholder type is allowed only when the block box is checked.
            if (m_appointmentTypeCmb.SelectedIndex == 0 && !m_blockCB.Checked)
            {
                throw new Exception("Please select appointment type");
            }

            PatientMaster m = new PatientMaster();
            bool isHoliday = false;
            string holidayReason = "";


            using (eMedDBContext db = new eMedDBContext())
            {
                long facId = long.Parse(FacilityMaster.Id);
                DateTime aptdate = m_appTimePicker.Value.Date;
                DateTime nextdate = aptdate.AddDays(1).Date;
                // The half-open range [date, next day) also matches holidays stored with a time of
                // day.
                eMedDB.Model.Holidaymaster h = db.DB.Holidaymasters.Where(i => i.FacilityId == facId && i.HOLIDAYDATE >= aptdate && i.HOLIDAYDATE < nextdate).FirstOrDefault();
                isHoliday = h != null;
                if (isHoliday)
                {
                    holidayReason = h.HOLIDAY_DESC;
                }
            }

            if (isHoliday)
            {
                throw new Exception("No appointments can be given on this date. This is a holiday for '" + holidayReason + "'");
            }

            if (!m_blockCB.Checked)
            {
                // Patients are checked only for normal appointments. A blocked slot returns an
                // empty PatientMaster.
                if (string.IsNullOrEmpty(m_patCodeTB.Text.Trim())) throw new Exception("Invalid patient code");

                PatientMasterHelper helper = new PatientMasterHelper();
                string sql = "select * from patientmaster where ";
                // Single quotes in the code are doubled before they are embedded in the query.
                if (!m_patCodeTB.Text.StartsWith("A")) sql += " p_code='" + m_patCodeTB.Text.Trim().Replace("'", "''") + "'";
                else
                {
                    string x = m_patCodeTB.Text.Replace("A", "").Trim();
                    sql += " Id='" + x.Replace("'", "''") + "'";
                }
                DataTable dt = eMedAppData.DBContext.RunQuery(sql);
                // Exactly one patient row must match; zero or several rows stop validation with
                // the count in the message.
                if (dt.Rows.Count != 1) throw new Exception("Invalid patient code. Found " + dt.Rows.Count.ToString() + " records for this patientcode");
                m.Load(dt.Rows[0]);



            }

            return m;


        }
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                PatientMaster master = ValidateForm();
                string patientName = master.p_firstName + " " + master.p_middlename + " " + master.p_lastname;
                if (master.Block_Patient)
                {
                    // For a blocked patient, the user must confirm unblocking. The cleared flag is
                    // saved to the patient record before the appointment is written.
                    if (DialogResult.Yes != MessageBox.Show("Appointment has been blocked for " + patientName + Environment.NewLine + " Do you want to unblock ?", "Unblock appointment ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return;
                    }
                    ResetColor();
                    master.Block_Patient = false;
                    string sql = master.GetUpdateString("Id");
                    eMedAppData.DBContext.RunUpdate(sql);
                }
                AppointmentEntry app = _appEntry;
                if (app == null) app = new AppointmentEntry();
                APPTime a = m_timeDD.SelectedItem as APPTime;

                // The stored time is the picker's date plus the selected slot's hour and minute.
                // For example, slot 10:30 gives that day at 10:30. If no slot is selected, this
                // line throws and the message is shown.
                app.APPOINT_DATE = m_appTimePicker.Value.Date.AddHours(a.DateTime.Hour).AddMinutes(a.DateTime.Minute);


                app.LocationId = FacilityMaster.Id;
                app.PatientId = master.Id;

                app.remark = m_remarksTB.Text.Trim();
                app.is_busy = m_blockCB.Checked;

                app.PhysicianUserId = Physician.Id.ToString();

                APPOINTTYPEMAST type = m_appointmentTypeCmb.SelectedItem as APPOINTTYPEMAST;
                // The type is null only when nothing is selected. A blocked slot then uses the
                // placeholder item.
                if (type == null)
                {
                    if (m_blockCB.Checked)
                    {
                        type = m_appointmentTypeCmb.Items[0] as APPOINTTYPEMAST;
                    }
                    else
                    {
                        throw new Exception("Please select appointment type");
                    }
                }
                app.APPOINT_TYPE_DESC = type.APPOINT_TYPE_DESC;
                app.AppTypeMasterId = type.Id;

                AptStatusMaster aptstatus = m_aptStatusCMB.SelectedItem as AptStatusMaster;

                // A cleared status list, which blocking causes, is stored as -1.
                app.AptStatusMasterId = aptstatus == null ? -1 : aptstatus.Id;


                // For an unblocked appointment whose status is not 1, the patient must not still
                // be an appointment-only patient. A false result aborts the save before anything
                // is written.
                if (app.AptStatusMasterId != 1 && !m_blockCB.Checked)
                {
                    if (!HandleNewPatientArrived(master.Id))
                    {
                        return;
                    }
                }

                // Status 2 stamps the arrival time with the current time.
                if (app.AptStatusMasterId == 2)
                {
                    app.arrivaltime = DateTime.Now;
                }

                // The break check runs before any write. If it throws, the catch below shows the
                // message and the dialog stays open.
                CanMakeAppointment(app);

                if (string.IsNullOrEmpty(app.Id))
                {
                    string sql = app.GetInsertString(_appIdName);
                    // The new id is stored back on the entry so that the charge handler below
                    // receives it.
                    app.Id = eMedAppData.DBContext.RunInsert(sql);
                }
                else
                {
                    string sql = app.GetUpdateString(_appIdName);
                    eMedAppData.DBContext.RunUpdate(sql);

                }

                // Inserts and updates both pass the appointment id to the invoice charge control.
                VellaRio.eMedApp.Controls.Invoice.AddChargeCnt.HandleAppointment(app.Id);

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

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Deletes by AppointmentId and then passes the loaded entry's id to the charge
                // control. Both assume the form was opened in update mode.
                string sql = "delete from appointmententry where " + _appIdName + "=" + AppointmentId;
                eMedAppData.DBContext.RunQuery(sql);

                VellaRio.eMedApp.Controls.Invoice.AddChargeCnt.HandleAppointment(_appEntry.Id);

                DialogResult = DialogResult.OK;
                Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void CanMakeAppointment(AppointmentEntry app)
        {
            bool ignoreSameTimeChec = true;
            if (!ignoreSameTimeChec)
            {
                string sql = "select * from AppointmentEntry where Appoint_date='" + app.APPOINT_DATE + "'";
                sql += " AND LocationId=" + app.LocationId;


                if (!string.IsNullOrEmpty(app.Id))
                {
                    sql += " AND ID!=" + app.Id;
                }

                if (eMedAppData.DBContext.RunQuery(sql).Rows.Count != 0)
                    throw new Exception("This time slot is not available");
            }

            // Rebuilds the facility's break window on the appointment's own date. For example, a
            // 13:00 start with 30 minutes rejects 13:00 and 13:15 but allows 13:30.
            DateTime brstart = app.APPOINT_DATE.Date.AddHours(FacilityMaster.BreakStartHour).AddMinutes(FacilityMaster.BreakStartMinute);
            DateTime brEnd = brstart.AddMinutes(FacilityMaster.BreakDuration);
            if (app.APPOINT_DATE >= brstart && app.APPOINT_DATE < brEnd)
                throw new Exception("This time is reserved for break.");
        }

        private void HandleNewPatientClick(object sender, EventArgs e)
        {
            Master.PatientMasterForm frm = new Master.PatientMasterForm();
            // Validation is turned off so that a quick appointment-only patient can be created
            // here. The new record is then reloaded by its id and shown.
            frm.IsValidationNeeded = false;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string pid = frm.PatientID;
                using (DomainAPIBase be = new DomainAPIBase())
                {
                    PatientMaster _master = new PatientMaster();
                    _master = be.GetBySql(_master, "select * from PatientMaster where Id=" + pid) as PatientMaster;
                    WritePatientDetails(_master);

                }

            }
            frm.Dispose();
        }

        /// <summary>
        /// Static so that other callers can reuse it. A p_code of "-1" marks an appointment-only
        /// patient; any other code returns true without a dialog. Otherwise the patient form opens
        /// with validation on and the code is read again. The method returns false, after a
        /// message, if the code is still "-1". The patient row must exist, because row 0 is read
        /// without a check.
        /// </summary>
        public static bool HandleNewPatientArrived(string patientID)
        {
            VellaRio.eMedApp.Forms.Master.PatientMasterForm frm = new Master.PatientMasterForm();
            frm.IsValidationNeeded = true;
            frm.PatientID = patientID;
            string sql = "select p_code from PatientMaster where Id=" + patientID;
            DataTable dt = eMedAppData.DBContext.RunQuery(sql);
            if (dt.Rows[0]["p_code"].ToString() != "-1")
            {
                return true;
            }
            frm.ShowDialog();
            sql = "select p_code from PatientMaster where Id=" + frm.PatientID;
            frm.Dispose();
            dt = eMedAppData.DBContext.RunQuery(sql);
            if (dt.Rows[0]["p_code"].ToString() == "-1")
            {
                MessageBox.Show("Please edit patient details and convert patient from Appointment-Patient to Out-Patient.");
                return false;
            }
            return true;
        }
        private void HandleOnBlockClick(object sender, EventArgs e)
        {
            // Blocking clears and disables the status, so save stores -1 and skips the arrival
            // check.
            if (m_blockCB.Checked)
            {
                m_aptStatusCMB.SelectedIndex = -1;
            }
            m_aptStatusCMB.Enabled = !m_blockCB.Checked;
        }



        /// <summary>
        /// Drop-down item for one slot. Only its hour and minute matter, since the date part is
        /// today when the slot is built. ToString supplies the displayed text in the facility's
        /// TimeFormat.
        /// </summary>
        class APPTime
        {
            FacilityMaster _facility;
            public APPTime(FacilityMaster l)
            {
                _facility = l;
            }
            public DateTime DateTime;

            public override string ToString()
            {
                return DateTime.ToString(_facility.TimeFormat);
            }
        }
    }
}
