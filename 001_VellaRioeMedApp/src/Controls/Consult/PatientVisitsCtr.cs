/*
 * Shows a patient's visits in a grid, shows a PDF report for the selected visit beside it, and
 * lets the user create, edit or delete visits. Init fills the visit type, clinic and today's
 * appointment drop-downs, from the cache when it is loaded and from the database when it is not,
 * then calls LoadConsultations to query the visits into the grid. Each change of grid selection
 * decides whether edit and delete apply and asks the document service for the visit's report
 * asynchronously. _reportInProgress allows one request at a time, and the completion handler loads
 * the file and then catches up with any newer selection. New and edit pass the resulting visit
 * record to VisitHandler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.syreToServiceBroker.DocumentService;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedApp.Forms.Splash;
using VellaRio.eMedApp.Controls.Common;
using DBContext = VellaRio.eMedAppData.DBContext;
using AppointmentEntry = VellaRio.eMedDB.Model.AppointmentEntry;
using ConsultFile = VellaRio.eMedDB.Model.ConsultFile;
using SyreToUser = VellaRio.eMedDB.Model.SyreToUser;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class PatientVisitsCtr : ConsultControlBase,IeMedControl
    {
        /// <summary>
        /// Receives the visit record after a new visit is created or an edit lock is taken; when it
        /// is null those actions still run but nobody is told.
        /// </summary>
        public IVisitHandler VisitHandler { get; set; }
        /// <summary>
        /// Id of the visit whose report was last requested from a selection change, so selecting
        /// the same row again does not fetch the report again.
        /// </summary>
        private String _currConsultID = null;
        /// <summary>
        /// Minutes during which another user's lock on a visit still counts; older locks are taken
        /// over without asking.
        /// </summary>
        private int _maxLockTime = 5;
        bool _askedForNewVisit = false;
        public PatientVisitsCtr()
        {
            InitializeComponent();
            this.eMedGrid1.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Removing the handler before adding it leaves exactly one subscription of this
            // handler on the grid.
            this.eMedGrid1.DataGridView.SelectionChanged -= HandleOnConsulationSelectionChanged;
            this.eMedGrid1.DataGridView.SelectionChanged += HandleOnConsulationSelectionChanged;
           
        }
        /// <summary>
        /// Also wired to the clinic drop-down in InitializeComponent, so changing the clinic
        /// re-checks the grid selection too. Edit and delete start disabled and are enabled only
        /// for an editable visit.
        /// </summary>
        private void HandleOnConsulationSelectionChanged(Object sender, EventArgs e)
        {
            this.m_editBT.Enabled = false;
            this.m_deleteBT.Enabled = false;
           
            // With exactly one row selected the grid has at least one row, so GetConsultNo returns
            // a non-empty array and nos[nos.Length - 1] is in range.
            if (eMedGrid1.DataGridView.SelectedRows == null || eMedGrid1.DataGridView.SelectedRows.Count != 1) return;
            DataGridViewRow dataRow = eMedGrid1.DataGridView.SelectedRows[0];
            String consultId = dataRow.Cells["ID"].Value.ToString();
            int[] nos = GetConsultNo();
            int currNo = int.Parse(dataRow.Cells["#"].Value.ToString());
            // nos is sorted ascending, so its last entry is the highest visit number. Example:
            // rows #1 (type 1), #2 (type 1), #3 (type 2); selecting #3 matches here, selecting #2
            // matches GetPrevPersonalVisit below, and selecting #1 hides the edit button.
            if (nos[nos.Length - 1] == currNo)
            {
                //last personal Visit
                m_editBT.Enabled = true;
                m_editBT.Visible = true;
            }
            else
            {
                int pid = GetPrevPersonalVisit();
                if (currNo == pid)
                {
                    m_editBT.Enabled = true;
                    m_editBT.Visible = true;
                }
                else
                {
                    //not last PPV
                    this.m_editBT.Enabled = false;
                    this.m_editBT.Visible = false;
                }
            }
            // Delete follows edit, so only the visits that may be edited may be deleted.
            this.m_deleteBT.Enabled = this.m_editBT.Enabled;
            // The button state above is refreshed on every call, but the report is requested only
            // when the selected visit changes, and never forced.
            if (_currConsultID == consultId) return;
            _currConsultID = consultId;
            LoadReport(false);

        }
        /// <summary>
        /// Returns the highest "#" among grid rows whose ConsultTypeId is 1, or 0 when no row has
        /// that type.
        /// </summary>
        private int GetPrevPersonalVisit()
        {
            int consultId = 0;
            for (int i = 0; i < eMedGrid1.DataGridView.Rows.Count; i++)
            {
                DataGridViewRow dataRow = eMedGrid1.DataGridView.Rows[i];
                int currNo = int.Parse(dataRow.Cells["#"].Value.ToString());
                int currConsultId = int.Parse(dataRow.Cells["ConsultTypeId"].Value.ToString());
                if (currConsultId == 1)
                {
                    consultId = Math.Max(consultId, currNo);
                }
            }
            return consultId;
        }
        /// <summary>
        /// Collects every row's "#" value and sorts it ascending, whatever the grid's display
        /// order.
        /// </summary>
        private int[] GetConsultNo()
        {
            int[] nos = new int[eMedGrid1.DataGridView.Rows.Count];
            for (int i = 0; i < nos.Length; i++)
            {
                DataGridViewRow dataRow = eMedGrid1.DataGridView.Rows[i];
                nos[i] = int.Parse(dataRow.Cells["#"].Value.ToString());
            }
            Array.Sort(nos);
            return nos;
           
        }
        /// <summary>
        /// Call after PatientID is set: the appointment list and the visit grid both depend on it.
        /// All drop-downs except the appointment list are cleared first, so repeated calls do not
        /// pile up entries.
        /// </summary>
        public void Init()
        {
            this.m_consultTypeMaster.Items.Clear();
            this.m_locationDD.Items.Clear();
            this.m_phys2DD.Items.Clear();
            this.m_phys3DD.Items.Clear();
            this.m_physDD.Items.Clear();

            if (CacheHelper.consultTypeMaster != null)
            {
                // Visit types are listed by their Sequence value, not by name or id.
                var consultTypeMaster = CacheHelper.consultTypeMaster.ToList().OrderBy(i => i.Sequence);
                foreach (VellaRio.eMedAppData.Classes.ConsultTypeMaster ct in consultTypeMaster)
                {
                    Option opt = new Option() { Id = ct.Id.ToString(), Name = ct.Name };
                    m_consultTypeMaster.Items.Add(opt);
                }
            }
            if (CacheHelper.facilityMaster != null)
            {
                List<VellaRio.eMedAppData.Classes.FacilityMaster> clinicMaster = CacheHelper.facilityMaster.Where(i => i.Active == true).ToList();
                foreach (VellaRio.eMedAppData.Classes.FacilityMaster fac in clinicMaster)
                {
                    Option opt = new Option() { Id = fac.Id.ToString(), Name = fac.Name };
                    m_locationDD.Items.Add(opt);
                }
            }

            using (eMedDBContext ctx = new eMedDBContext())
            {
                eMedEntities context = ctx.DB;
                //load from database    
                if (CacheHelper.consultTypeMaster == null)
                {
                    var consultTypeMaster = context.ConsultTypeMasters.ToList().OrderBy(i => i.Sequence);
                    foreach (VellaRio.eMedDB.Model.ConsultTypeMaster ct in consultTypeMaster)
                    {
                        Option opt = new Option() { Id = ct.Id.ToString(), Name = ct.Name };
                        m_consultTypeMaster.Items.Add(opt);
                    }
                }
                if (CacheHelper.facilityMaster == null)
                {
                    List<VellaRio.eMedDB.Model.FacilityMaster> clinicMaster = context.FacilityMasters.Where(i => i.Active == true).ToList();
                    foreach (VellaRio.eMedDB.Model.FacilityMaster fac in clinicMaster)
                    {
                        Option opt = new Option() { Id = fac.Id.ToString(), Name = fac.Name };
                        m_locationDD.Items.Add(opt);
                    }
                }
                if (!string.IsNullOrWhiteSpace(PatientID))
                {
                    // Appointments are cleared only when a patient is set; without a patient the
                    // previous entries stay.
                    m_aptTime.Items.Clear();

                    //today's appointments
                    long pid = long.Parse(PatientID);
                    DateTime today = DateTime.Today;
                    DateTime tomorrow = today.AddDays(1);
                    // The bounds are strict, so an appointment stamped exactly at midnight today
                    // is not listed.
                    List<AppointmentEntry> apps = context.AppointmentEntries.Where(i => i.PatientId==pid && i.APPOINT_DATE > today && i.APPOINT_DATE < tomorrow).ToList();
                    if (apps != null)
                    {
                        foreach (var app in apps)
                        {
                            Option opt = new Option();
                            opt.Id = app.Id.ToString();
                            // 12-hour clock with AM/PM, e.g. 14:30 shows as "02:30 PM".
                            opt.Name = app.APPOINT_DATE.Value.ToString("hh:mm tt");
                            opt.Name = opt.Name.Trim();
                            m_aptTime.Items.Add(opt);
                        }
                        if (m_aptTime.Items.Count > 0) m_aptTime.SelectedIndex = 0;
                    }
                }		
            }
            // Defaults to the first entry; the loop below then moves the clinic selection to the
            // logged-in facility if it is in the list. Each selection change raises the clinic
            // drop-down's SelectedIndexChanged handler.
            if (m_consultTypeMaster.Items.Count > 0) m_consultTypeMaster.SelectedIndex = 0;
            if (m_locationDD.Items.Count > 0) m_locationDD.SelectedIndex = 0;

            foreach (Option opt in m_locationDD.Items)
            {
                if (opt.Id.ToString() == eMedContext.GetContext().Facility.Id.ToString())
                {
                    m_locationDD.SelectedItem = opt;
                }
            }
            // Runs the location handler once by hand with null arguments before the visits are
            // loaded.
            HandleLocationChanged(null, null);
            LoadConsultations();
        }
        /// <summary>
        /// Without a numeric PatientID the grid keeps its old rows and only the header tells the
        /// user to pick a patient.
        /// </summary>
        public void LoadConsultations()
        {
            long patientId;
            if (String.IsNullOrEmpty(this.PatientID) || !long.TryParse(this.PatientID, out patientId))
            {
                this.eMedGrid1.HeaderText = "Please select a patient";
                return;
            }
            
            // The patient id is added to the SQL as the parsed long. Date style 107 gives text
            // such as "Jan 05, 2024". The left join keeps visits that have no matching report row;
            // their MediaId is null.
            String strSQL = "Select cf.ID,convert (varchar(12) ,cf.Consult_Date,107) as [Date],\r\n            ct.Name as [Consultation]\r\n            ,Consult_No as [#],ct.Id as ConsultTypeId,\r\n            patReport.PatientMediaId as MediaId\r\n            from ConsultFile as cf\r\n            inner join ConsultTypeMaster ct on ct.Id=cf.ConsultTypeMasterId   \r\n            left join patientreport as patReport on patReport.visitId=cf.Id and patReport.ReportId=1        \r\n            where p_Id=" + patientId.ToString();

            // Highest visit number first, so the newest visit is the top row.
            strSQL += " order by consult_No desc";
            this.eMedGrid1.HeaderText = "Patient Visit No:";
            DataTable dt = DBContext.RunQuery(strSQL);
            this.eMedGrid1.DataGridView.DataSource = dt;
            // These columns are hidden but keep their values; the selection handler and LoadReport
            // still read ID and ConsultTypeId from the cells.
            List<String> cols = new List<string>();
            cols.Add("id");
            cols.Add("ConsultTypeId");
            cols.Add("MediaId");
            this.eMedGrid1.SetInvisibleCols(cols);
           
        }
        /// <summary>
        /// Takes an edit lock on the selected visit by writing the current user, the time and
        /// IsLocked to its ConsultFile row, then hands the row to VisitHandler.
        /// </summary>
        private void HandleEditClick(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(_currConsultID)) throw new Exception("No visits are available for editing");

                //check whether someone else is working on this visit
                ConsultFile cf = null;
                SyreToUser user = null;
                eMedContext ctx;
                using (eMedDBContext dctx = new eMedDBContext())
                {
                    long id = long.Parse(_currConsultID);
                    cf = dctx.DB.ConsultFiles.Where(i => i.Id == id).FirstOrDefault();
                    user = dctx.DB.SyreToUsers.Where(i => i.Id == cf.UserId).FirstOrDefault();
                }
                ctx = eMedContext.GetContext();
                // A prompt appears only when the visit is locked by another user and that lock is
                // less than _maxLockTime minutes old. Example: locked by someone else 3 minutes
                // ago asks first; 7 minutes ago, or locked by this user, takes the lock without
                // asking.
                if ((cf.IsLocked != null && (bool)cf.IsLocked) && (cf.UserId != int.Parse(ctx.SyreToUser.Id.ToString())))
                {
                    if ((DateTime.Now - cf.LastAccessDate).TotalMinutes < _maxLockTime)
                    {
                        if (MessageBox.Show("This visit has been locked by " + user.Name + ".\n Do you want to unlock it and work on it?", "Confirm Edit", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                //acquire a lock

                using (eMedDBContext dctx = new eMedDBContext())
                {
                    // The row is read again in a new context so the lock fields are written
                    // through a tracked entity and saved by Commit.
                    long id = long.Parse(_currConsultID);
                    cf = dctx.DB.ConsultFiles.Where(i => i.Id == id).FirstOrDefault();
                    cf.UserId = int.Parse(ctx.SyreToUser.Id.ToString());
                    cf.LastAccessDate = DateTime.Now;
                    cf.IsLocked = true;
                    dctx.Commit();
                }
                // The handler receives the entity from the write context, after that context has
                // been disposed.
                if (VisitHandler != null) VisitHandler.VisitEditHandler(cf);
                WaitSplashScreen.CloseScreen();
            }
            catch (Exception)
            {
                WaitSplashScreen.CloseScreen();
            }
        }
        /// <summary>
        /// Checks for a same-day visit, validates the three physician choices, then creates the
        /// visit with the selected visit type, clinic and physicians.
        /// </summary>
        private void HandleNewClick(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(PatientID)) throw new Exception("Please select a patient");

                VisitHelper helper = new VisitHelper(PatientID);
                List<ConsultFile> visits = helper.GetVisits();
                // The prompt appears only when the first visit returned by GetVisits is dated
                // today or later and has type 1.
                if (visits.Count > 0 && visits[0].Consult_Date >= System.DateTime.Today && visits[0].ConsultTypeMasterId==1)
                {
                   if (DialogResult.Yes != MessageBox.Show("There is already a visit open for today.\nWould you like to continue and create a new visit?", "Confirm a new Visit", MessageBoxButtons.YesNo))
                    {
                        return;
                    }
                }
                Option c = this.m_consultTypeMaster.SelectedItem as Option;
                Option l = this.m_locationDD.SelectedItem as Option;
                Option p = this.m_physDD.SelectedItem as Option;
                Option p2 = this.m_phys2DD.SelectedItem as Option;
                Option p3 = this.m_phys3DD.SelectedItem as Option;

                // Checks run in order primary, secondary, tertiary, and the first failure stops
                // creation after its message.
                if (!ValidatePhysician(p, "PRIMARY")) return;
                if (!ValidatePhysician(p2, "SECONDARY")) return;
                if (!ValidatePhysician(p3, "TERTIARY")) return;

                // Physician ids are passed as strings, so "-1" from a placeholder reaches
                // CreateVisit when no default requires a choice.
                ConsultFile file = helper.CreateVisit(Int32.Parse(c.Id), Int64.Parse(l.Id),p.Id,p2.Id,p3.Id);
                if (VisitHandler != null) VisitHandler.NewVisitHandler(file);
                WaitSplashScreen.CloseScreen();
            }
            catch (Exception ex)
            {
                WaitSplashScreen.CloseScreen();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// With no facility defaults loaded every choice passes. Otherwise a type with a default
        /// physician (Id &gt; 0) must not be left on the "-1" placeholder.
        /// </summary>
        private bool ValidatePhysician(Option opt, String type)
        {
            if (facilityDefaultPhysicians == null || facilityDefaultPhysicians.Count == 0) return true;
            FacilityDefaultPhysician drPhyscian = facilityDefaultPhysicians.Where(i => i.PhysicianType == type).FirstOrDefault();
            // Example: a PRIMARY default exists and the user leaves "--select--"; the message asks
            // for the primary physician and creation stops.
            if (drPhyscian != null && drPhyscian.Id > 0 && opt.Id=="-1")
            {
                MessageBox.Show("Please select "+type.ToLower()+"  physician");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Only the four types tested in SetReportHeader change the viewer header; any other value
        /// keeps the old header but is still sent to the service.
        /// </summary>
        public void SetReportType(String reportType)
        {
            _reportType = reportType;
            SetReportHeader(null);
        }
        /// <summary>
        /// With a null genTime the header has nothing after the trailing space, e.g. "Clinic Report
        /// ".
        /// </summary>
        private void SetReportHeader(String genTime)
        {
            if (_reportType == "CLINIC_REPORT") pdfViewer1.HeaderText = "Clinic Report " + genTime;
            else if (_reportType == "DRUG_PRESCRIPTION") pdfViewer1.HeaderText = "Drug Prescription Report " + genTime;
            else if (_reportType == "LAB_REPORT") pdfViewer1.HeaderText = "Lab Report " + genTime;
            else if (_reportType == "RECEIPT_REPORT") pdfViewer1.HeaderText = "Receipt Report " + genTime;
        }
            
        public virtual String GetReportType() { return _reportType; }
        
        /// <summary>
        /// Report type sent to the document service; starts as the clinic report.
        /// </summary>
        String _reportType="CLINIC_REPORT";
        /// <summary>
        /// When false, LoadReport does nothing, including for selection changes; OnRefreshClick
        /// turns it back on.
        /// </summary>
        public bool LoadReportEnabled { get { return this._loadReport; } set { _loadReport = value; } }
        bool _loadReport = true;


        /// <summary>
        /// Refresh always goes back to the clinic report and forces the service to produce it
        /// again.
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            this.SetReportType("CLINIC_REPORT");
            this.LoadReportEnabled=true;
            LoadReport(true);

        }
        /// <summary>
        /// Clears the main form's status message first, then sends one asynchronous report request
        /// for the selected row. force is passed on to the service.
        /// </summary>
        private void LoadReport(bool force)
        {
            eMedContext.GetContext().MainForm.WriteMessage("");
            if (!LoadReportEnabled) return;

            if (this.eMedGrid1.DataGridView.SelectedRows.Count == 0)
            {
                MessageBox.Show("No visits found/selected");
                return;
            }
            // A request made while one is outstanding is dropped, not queued;
            // HandleOnGetReportCompleted then loads the row selected meanwhile.
            if (_reportInProgress) return;

            _reportInProgress = true;
            try
            {

                // Takes the first selected row; the same row object goes with the request as its
                // user state.
                DataGridViewRow dataRow = this.eMedGrid1.DataGridView.SelectedRows[0];
                long consultId = long.Parse(dataRow.Cells["Id"].Value.ToString());
                String username = eMedContext.GetContext().SyreToUser.Username;
                String password = eMedContext.GetContext().SyreToUser.Password;
                WaitSplashScreen.DisplayScreen();
                // A new client is taken and subscribed on every request, so each completion event
                // comes from its own client.
                DocumentServiceClient sav = ServiceHelper.GetClient();
                sav.GetReportCompleted += HandleOnGetReportCompleted;
                String logMsg = "report Type : " + GetReportType();
                logMsg += " username : " + username;
                logMsg += " id : " + consultId.ToString();
                logMsg += " force : " + force.ToString();
                VellaRio.eMedAppData.Helpers.LogHelper.AddLog(logMsg);
                sav.GetReportAsync(username, password, this.GetReportType(), consultId,force,dataRow);
            }
            catch (Exception ex)
            {
                // Clearing the flag here lets the next request start after a failure before the
                // call was sent.
                _reportInProgress = false;
                MessageBox.Show(ex.ToString()+Environment.NewLine+ex.StackTrace, "Error in getting file");
            }

        }
        /// <summary>
        /// Runs when the service replies. Errors, including a failed call whose Result cannot be
        /// read, end up in the main form's status line instead of a dialog.
        /// </summary>
        private void HandleOnGetReportCompleted(Object sender, GetReportCompletedEventArgs e)
        {
            try
            {
                DataGridViewRow dataRow = e.UserState as DataGridViewRow;
                PatientMediaInfo info = e.Result;
                if (!info.HasErrork__BackingField)
                {
                    long fileId = info.MediaIdk__BackingField;
                    // The header shows the report's update time in the application's date format,
                    // then the viewer loads the media file by its id.
                    SetReportHeader(info.UpdateDatek__BackingField.ToString(eMedContext.GetContext().DateTimeFormat));
                    pdfViewer1.LoadMedia(fileId);
                }
                else throw new Exception(info.Errork__BackingField);

                WaitSplashScreen.CloseScreen();

            }
            catch (Exception ex)
            {
                WaitSplashScreen.CloseScreen();
                eMedContext.GetContext().MainForm.WriteMessage(ex.Message);
            }
            // The splash screen is closed on every path, and the flag is cleared before the
            // catch-up check so LoadReport can send the next request.
            WaitSplashScreen.CloseScreen();
            _reportInProgress = false;
            // A selection made while this request was outstanding was dropped, so load it now.
            if (this.eMedGrid1.DataGridView.SelectedRows.Count == 1 && !Object.ReferenceEquals(this.eMedGrid1.DataGridView.SelectedRows[0], e.UserState))
            {
                LoadReport(false);
            }

        }
        /// <summary>
        /// Default physicians by type for the current facility; null means none are set up, which
        /// InitPhysicianType reports.
        /// </summary>
        private List<VellaRio.eMedDB.Model.FacilityDefaultPhysician> facilityDefaultPhysicians = null;
        /// <summary>
        /// Fills a physician drop-down with a "-1" placeholder followed by the shared physicians
        /// list, then selects the facility default of that type if it is found. SingleOrDefault
        /// throws if two defaults share one type.
        /// </summary>
        private void InitPhysicianType(KryptonComboBox dd, String type)
        {
            dd.Items.Clear();
            Option opt = new Option();
            opt.Id = "-1";
            opt.Name = "--select--";
            dd.Items.Add(opt);
            foreach (Option p in physicians)
            {
                dd.Items.Add(p);
            }
            if (facilityDefaultPhysicians == null)
            {
                MessageBox.Show("Manage facility and setup default physician");
            }
            else
            {
                FacilityDefaultPhysician dr = facilityDefaultPhysicians.Where(i => i.PhysicianType == type).SingleOrDefault();

                if (dr == null)
                {
                    dd.SelectedIndex = 0;
                    return;
                }
                // A default whose user is not in the list leaves the selection unchanged.
                foreach (var r in dd.Items)
                {
                    Option opt1 = (Option)r;
                    if (opt1.Id == dr.UserId.ToString())
                    {
                        dd.SelectedItem = r;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the three physician drop-downs in order primary, secondary, tertiary, each with
        /// its own default.
        /// </summary>
        private void InitPhysicians()
        {
            InitPhysicianType(this.m_physDD, "PRIMARY");
            InitPhysicianType(this.m_phys2DD, "SECONDARY");
            InitPhysicianType(this.m_phys3DD, "TERTIARY");
        }
        
        /// <summary>
        /// Give the host access to the grid and buttons so it can change them or handle their
        /// events.
        /// </summary>
        public eMedGrid eMedGrid { get { return this.eMedGrid1; } }
        public ComponentFactory.Krypton.Toolkit.KryptonButton NewButton { get { return this.m_newBT; } }
        public ComponentFactory.Krypton.Toolkit.KryptonButton EditButton { get { return this.m_editBT; } }
        public ComponentFactory.Krypton.Toolkit.KryptonButton PrescriptionBT { get { return this.m_prescBT; } }
        public ComponentFactory.Krypton.Toolkit.KryptonButton RefreshBT { get { return this.m_refreshReport; } }
        /// <summary>
        /// Keeps the grid, the report and the prescription and refresh buttons; the refresh button
        /// then fills the rest of the button bar.
        /// </summary>
        public void HideOptions()
        {
            this.m_consultTypeMaster.Visible = false;
            this.kryptonLabel1.Visible = false;
            this.m_locationDD.Visible = false;
            this.kryptonLabel3.Visible = false;
            this.kryptonLabel4.Visible = false;
            this.kryptonLabel5.Visible = false;
            this.m_physDD.Visible = false;
            this.m_phys2DD.Visible = false;
            this.m_phys3DD.Visible = false;
            this.kryptonLabel2.Visible = false;
            this.m_newBT.Visible = false;
            this.m_editBT.Visible = false;
            this.m_deleteBT.Visible = false;
            this.m_refreshReport.Dock = DockStyle.Fill;
            this.m_aptTime.Visible = false;
            this.m_aptTimeLbk.Visible = false;
        }
        private void HandlePrescriptionClick(Object sender, EventArgs e)
        {
            SetReportType("DRUG_PRESCRIPTION");
            LoadReport(true);
        }
        /// <summary>
        /// Deletes the selected visit after the user confirms, then runs Init again to reload the
        /// lists and the grid.
        /// </summary>
        private void HandleDeletClick(Object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows.Count == 0) return;
                String msg = "This delete option should be used only when there is no paient data associated with this visit";
                if (DialogResult.Yes != MessageBox.Show(msg, "confim delete", MessageBoxButtons.YesNo))
                {
                    return;
                }
                DataGridViewRow dr = eMedGrid1.DataGridView.SelectedRows[0];
                long visitId = long.Parse(dr.Cells["Id"].Value.ToString());
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    eMedEntities context = ctx.DB;
                    ConsultFile f = context.ConsultFiles.Where(i => i.Id == visitId).FirstOrDefault();
                    // FirstOrDefault finds at most one pending query for this visit, and only that
                    // one is removed with the visit.
                    PendingQuery pq = context.PendingQueries.Where(i => i.VisitId == visitId).FirstOrDefault();
                    context.ConsultFiles.Remove(f);
                    if (pq != null) context.PendingQueries.Remove(pq);
                    ctx.Commit();
                }
                this.Init();               
            }
            catch (Exception)
            { }
        }
        private static Dictionary<long, List<FacilityDefaultPhysician>> s_defaultPhysicians = new Dictionary<long, List<FacilityDefaultPhysician>>();
        /// <summary>
        /// Drop-down entry: Id holds the key as text ("-1" for the placeholder) and ToString
        /// supplies the text the combo box shows.
        /// </summary>
        private class Option
        {
            public String Id { get; set; }
            public String Name { get; set; }
            public override string ToString()
            {
                return this.Name;
            }
        }
        /// <summary>
        /// Static, so all instances of this control share one physician list.
        /// </summary>
        private static List<Option> physicians = null;
        private const int DOCTOR_ROLE = 2;
        private bool _reportInProgress = false; 
        /// <summary>
        /// Rebuilds a drop-down with a placeholder and every physician except the one whose Id
        /// equals parent, then selects the entry whose Id equals selected, or the placeholder.
        /// </summary>
        private void ChangeDD(String parent, String selected, KryptonComboBox dd)
        {
            dd.Items.Clear();
            Option opt = new Option();
            opt.Id = "-1";
            opt.Name = "--Select--";
            dd.Items.Add(opt);

            // ctr counts the physicians added, so it equals their index in the list because the
            // placeholder is at 0. Example: physicians 1, 2, 3 with parent "1" and selected "3"
            // give [--Select--, 2, 3] and pos 2.
            int pos = 0;
            int ctr = 0;
            foreach (Option u in physicians)
            {
                if (parent != null && u.Id == parent) continue;
                dd.Items.Add(u);
                ctr++;
                if (selected != null)
                {
                    if (u.Id == selected)
                    {
                        pos = ctr;
                    }
                }
            }
            // The placeholder makes Count at least 1, so this always sets the selection.
            if (dd.Items.Count > 0) dd.SelectedIndex = pos;
        }
        private void HandleOnFirstPhysicianChanged(Object sender, EventArgs e)
        {
            Option c = this.m_physDD.SelectedItem as Option;
        }
        private void HandleSecondPhysicianChanged(Object sender, EventArgs e)
        {
            Option c = this.m_phys2DD.SelectedItem as Option;

        }
        private void HandleThirdPhysicianChanged(Object sender, EventArgs e)
        {

        }
    }
}
