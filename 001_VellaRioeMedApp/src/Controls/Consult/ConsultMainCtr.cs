/*
 * Runs one consultation workspace. A patient comes from the search header, from a visit id, or
 * from a visit reloaded through the IVisitHandler methods, and becomes the current patient; a
 * visit (ConsultFile) becomes the current visit. Each left-hand button creates its child screen on
 * first use, hands it the current patient and visit, and swaps it into the right panel through
 * ChangeControl. ChangeControl refuses when no patient with an Id is set and, except for the
 * previous-visits list, when no visit is set. Setting a patient rewrites the header, clears the
 * visit and shows previous visits. HandleMenuVisibility then sets the patient and visit together
 * and shows the menu buttons that fit the visit's consult type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Consult;
using VellaRio.eMedApp.Controls.Consult.Score;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;
using DBContext = VellaRio.eMedAppData.DBContext;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class ConsultMainCtr : UserControl, IeMedControl, IVisitHandler
    {
        /// <summary>
        /// The current visit. It is null until a visit is chosen, and it is reset to null whenever
        /// a different patient instance is assigned.
        /// </summary>
        private ConsultFile _currConsultFile;

        /// <summary>
        /// Starts as a blank record rather than null. ChangeControl checks its Id, so no screen
        /// opens until a patient with an Id is assigned.
        /// </summary>
        private PatientMaster _currPatient = new PatientMaster();

        /// <summary>
        /// Each child screen is added here when it is created. DisploseAll clears every entry when
        /// this control is disposed.
        /// </summary>
        private List<IDisposable> _tobeCleaned = new List<IDisposable>();
        /// <summary>
        /// Passed to the previous-visits list as LoadReportEnabled each time that list is shown.
        /// </summary>
        private bool _needReport = true;

        /// <summary>
        /// Child screens are cached here and reused. Each one is created again only if it is null
        /// or has been disposed.
        /// </summary>
        private PatMasterControl _patMasterControl;
        private PresentationCtr _presentation = null;
        private HistoryCtr _history = null;
        private ExaminationCtr _exam = null;
        private InvestigationCrt _investigation = null;
        private ConclusionCtr _conclusion = null;
        private ScoreMainCnt _scoreCtr = null;
        private RequisitionFormCtr _requisiton = null;
        private MessagingCnt _msgControl = null;
        private PatientVisitsCtr _prevVisit = null;

        private VellaRio.eMedApp.Controls.Consult.HospAdmitCtrl _admissionCtl = null;
        private VellaRio.eMedApp.Controls.Consult.HospProgressCtrl _progress = null;
        private VellaRio.eMedApp.Controls.Consult.HospDischargeCtrl _dischargeCtrl = null;

        /// <summary>
        /// Runs InitializeComponent first so that searchHeaderCnt1 exists before the new-patient
        /// button is hidden and the search-result handler is attached.
        /// </summary>
        public ConsultMainCtr()
        {
            InitializeComponent();
             
            searchHeaderCnt1.NeedsNewPatientButton = false;
            searchHeaderCnt1.OnPatientSearchResult += HandleOnPatientSearch;
        }

        

        /// <summary>
        /// Picks the patient from the search results. One row loads the patient by its "Id" column.
        /// Several rows open a chooser dialog. Zero rows or a cancelled dialog leave the current
        /// patient unchanged.
        /// </summary>
        private void HandleOnPatientSearch(DataTable pats, PatientSearchCriteria criteria)
        {
            if (pats.Rows.Count == 1)
            {
                PatientSearchHelper helper = new PatientSearchHelper();
                var patient = helper.GetPatientMaster(pats.Rows[0]["Id"].ToString());
                this.PatientMaster = patient;
                searchHeaderCnt1.Collapse();
            }
            else if (pats.Rows.Count > 1)
            {
                var patFrm = new eMedApp.Forms.Others.PatientSearchFrm();
                patFrm.SetSearchResult(pats,criteria);
                if (patFrm.ShowDialog() == DialogResult.OK)
                {
                    var master = patFrm.GetSelectedPatient();
                    // The selection is read before the form is disposed.
                    patFrm.Dispose();

                    // Only this path passes the chosen patient back to the search header. The
                    // single-row path relies on the header's own result.
                    searchHeaderCnt1.SetPatientMaster(master);
                    this.PatientMaster = master;
                    searchHeaderCnt1.Collapse();

                }
                else
                {
                    patFrm.Dispose();
                }
            }
            // Runs after every search, including an empty result or a cancelled dialog.
            RemoveLock();
        }

        /// <summary>
        /// Builds the patient banner. The header text is reset first so the += steps below start
        /// from blank. The method always finishes by switching to the previous-visits list.
        /// </summary>
        private void WriteHeader(PatientMaster master)
        {
            // Assigned first so that the Id check below tests the patient being written, not the
            // one it replaces.
            _currPatient = master;
            this.m_currPatientHeader.Text = "";
            var space = "     ";
            // Whole years, one less while this year's birthday is still ahead. Under a year the age
            // is a day count, for example 40 days for a birth 40 days earlier.
            var age = DateTime.Now.Year - master.p_dob.Year;
            if (master.p_dob.Date > DateTime.Now.AddYears(-age)) age--;
            int days = 0;
            if (age == 0)
            {
                days = (DateTime.Now - master.p_dob).Days;
            }

            if (master.Block_Patient)
                m_currPatientHeader.Text = "[Blocked] ";

            m_currPatientHeader.Text += master.p_firstName + " " + master.p_middlename + " " + master.p_lastname;
             m_currPatientHeader.Text += space + space + "Gender : " + master.p_sex;
             // With no patient Id the age label is left empty, even though the age was already
             // worked out above.
             if (this._currPatient == null||string.IsNullOrEmpty(this._currPatient.Id))
                 m_currPatientHeader.Text += space + space + "Age :";
            else
                if (age != 0)
                    m_currPatientHeader.Text += space + space + "Age : " + age.ToString() + " years";
                else
                    m_currPatientHeader.Text += space + space + "Age : " + days.ToString() + " days";
                 m_currPatientHeader.Text += space + space + "Id. No. : " + master.p_Code;
                 // The consult number and date appear only while a visit is current. Because the
                 // PatientMaster setter clears the visit before calling this method, they show
                 // only when HandleMenuVisibility writes the header a second time.
                 if (_currConsultFile != null)
                     m_currPatientHeader.Text += space + space + "Consult No. " + _currConsultFile.Consult_No.ToString()+
                       " ("+_currConsultFile.Consult_Date.ToString("dd/MM/yyyy")+")";

            // Only the exact value "F" selects the female image. Any other value, including null
            // or lower case, shows the male image.
            if (master.p_sex=="F")
                m_currPatientHeader.Values.Image = Properties.Resources.PatientFemale;
            else
                m_currPatientHeader.Values.Image = Properties.Resources.PatientMale;

            // Every header write lands on previous visits. When a visit is being opened, the
            // caller switches the panel again afterwards.
            HandlePreviousVisitsClick(null, null);
        }

        /// <summary>
        /// Write-only. Shows or hides the whole search header.
        /// </summary>
        public bool NeedsHeader
        {
            set
            {
                searchHeaderCnt1.Visible = value;
            }
        }
        /// <summary>
        /// Write-only. Shows the Close button, which the designer hides by default.
        /// </summary>
        public bool NeedsDone
        {
            set
            {
                m_doneBT.Visible = value;
            }
        }
       
        /// <summary>
        /// Entry point for IeMedControl. With no patient selected yet, ChangeControl refuses the
        /// previous-visits screen, so the right panel stays as it was.
        /// </summary>
        public void Init()
        {
            searchHeaderCnt1.Init();
            HandlePreviousVisitsClick(null, null);
        }

        /// <summary>
        /// Read by HandlePreviousVisitsClick each time the visits list is shown, so a change takes
        /// effect on the next switch.
        /// </summary>
        public bool NeedsReport { get { return _needReport; } set { _needReport = value; } }

        public delegate void DoneHandler();
        /// <summary>
        /// Raised by the Close button after visit locks are released.
        /// </summary>
        public event ConsultMainCtr.DoneHandler OnDone;

        /// <summary>
        /// The setter only stores the visit. It does not rewrite the header, change the menus or
        /// refresh the open screen.
        /// </summary>
        public ConsultFile ConsultFile { get { return _currConsultFile; }
            set
            {
                _currConsultFile = value;
                if (_currConsultFile!=null){
                }
            }
        }


        /// <summary>
        /// Compares by reference, so assigning the same instance again does nothing. An equal but
        /// separate instance rewrites the header and clears the visit.
        /// </summary>
        public PatientMaster PatientMaster { 
            get { return _currPatient; } 
            set
            {
                if (!ReferenceEquals(_currPatient,value))
                {
                    // The current visit is dropped first, so the header is built without it.
                    this._currConsultFile = null;
                    WriteHeader(value);
                    if (!string.IsNullOrWhiteSpace(value.Id))
                    {
                        // The Id must be a whole number here, because long.Parse throws on any
                        // other text. Only positive values are passed to the search header
                        // display.
                        long val = long.Parse(value.Id);
                        if (val > 0)//set the header paramenter for search header
                            SearchControlHeaderDisplay.PatientId = val;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the visit row by id, then the patient row named by the visit's P_id. Setting the
        /// patient clears any visit. VisitEditHandlerForConsult then sets the patient and the
        /// loaded visit together.
        /// </summary>
        public void LoadVisit(long visitId)
        {
            ConsultFile cf = new ConsultFile();
            PatientMaster pat = new PatientMaster();
            using (var api=new DomainAPIBase())
            {
                cf = api.GetBySql(cf, "select * from ConsultFile where Id=" + visitId.ToString()) as ConsultFile;
                pat = api.GetBySql(pat, "select * from PatientMaster where Id=" + cf.P_id) as PatientMaster;
            }
            this.PatientMaster = pat;
            this.VisitEditHandlerForConsult(cf);
            
        }

        /// <summary>
        /// Only the Message tab is handled. Any other tab value leaves the screen as it is.
        /// </summary>
        public void SetTab(VisitTabs tab)
        {
            if (tab == VisitTabs.Message)
                HandleMessageCLick(null, null);
        }

        /// <summary>
        /// Unlike the other screens, the patient Id is handed over only when ChangeControl actually
        /// showed this screen.
        /// </summary>
        private void HandlePatientInfoClick(object sender, EventArgs e)
        {
            // The button is checked in code because this handler is also called directly after a
            // visit is opened.
            m_patInfoCheckButton.Checked = true;
            if (_patMasterControl == null || _patMasterControl.IsDisposed)
            {
                _patMasterControl = new PatMasterControl();
                _tobeCleaned.Add(_patMasterControl);
            }
            if (this.ChangeControl(_patMasterControl))
                _patMasterControl.PatientId = this._currPatient.Id;
        }

        private void HandlePresentationClick(object sender, EventArgs e)
        {
            if (_presentation == null||_presentation.IsDisposed)
            {
                _presentation = new PresentationCtr();
                _tobeCleaned.Add(_presentation);
            }
            // The patient and visit are passed every time the screen is shown, not only on
            // creation, so a reused screen picks up the latest selection before Init runs in
            // ChangeControl.
            _presentation.PatientMaster = _currPatient;
            _presentation.ConsultFile = _currConsultFile;
            this.ChangeControl(_presentation);
        }

        private void HandleHistoryClick(object sender, EventArgs e)
        {
            if (_history == null || _history.IsDisposed)
            {
                _history = new HistoryCtr();
                _tobeCleaned.Add(_history);
            }
            _history.PatientMaster = _currPatient;
            _history.ConsultFile = _currConsultFile;
            ChangeControl(_history);

        }

        private void HandleExaminationClick(object sender, EventArgs e)
        {
            if (_exam == null || _exam.IsDisposed)
            {
                _exam = new ExaminationCtr();
                _tobeCleaned.Add(_exam);
            }
            _exam.PatientMaster = this._currPatient;
            _exam.ConsultFile = this._currConsultFile;
            // Only the examination screen gets a reference back to this control.
            _exam.ParentControl = this;
            ChangeControl(_exam);


        }

        private void HandleInvestigationClick(object sender, EventArgs e)
        {
            if (_investigation == null || _investigation.IsDisposed)
            {
                _investigation = new InvestigationCrt();
                _tobeCleaned.Add(_investigation);
            }
            _investigation.PatientMaster = this._currPatient;
            _investigation.ConsultFile = this._currConsultFile;
            ChangeControl(_investigation);
        }

        private void HandleConslusionClick(object sender, EventArgs e)
        {
            if (_conclusion == null || _conclusion.IsDisposed)
            {
                _conclusion = new ConclusionCtr();
                _tobeCleaned.Add(_conclusion);
            }
            _conclusion.PatientMaster = this._currPatient;
            _conclusion.ConsultFile = this._currConsultFile;
            ChangeControl(_conclusion);
            // Checked in code because this handler also runs without a click, when
            // ShowPrescription is set. The button stays checked even if ChangeControl refused the
            // switch.
            m_conclusionMenu.Checked = true;
        }

        private void HandleRequisitionClick(object sender, EventArgs e)
        {
            if (_requisiton == null || _requisiton.IsDisposed)
            {
                _requisiton = new RequisitionFormCtr();
                _tobeCleaned.Add(_requisiton);
            }
            _requisiton.PatientMaster = this._currPatient;
            _requisiton.ConsultFile = this._currConsultFile;
            ChangeControl(_requisiton);
        }

        private void HandleMessageCLick(object sender, EventArgs e)
        {
            if (_msgControl == null || _msgControl.IsDisposed)
            {
                _msgControl = new MessagingCnt();
                _tobeCleaned.Add(_msgControl);
            }
            _msgControl.PatientMaster = this._currPatient;
            _msgControl.ConsultFile = this._currConsultFile;
            ChangeControl(_msgControl);
            // Checked in code because SetTab calls this handler directly.
            m_messagesMenu.Checked = true;
        }
        private void HandleOnScoreClick(object sender, EventArgs e)
        {
            if (_scoreCtr == null || _scoreCtr.IsDisposed)
            {
                _scoreCtr = new ScoreMainCnt();
                _tobeCleaned.Add(_scoreCtr);
            }
            _scoreCtr.PatientMaster = this._currPatient;
            _scoreCtr.ConsultFile = this._currConsultFile;
            this.ChangeControl(_scoreCtr);
            m_scoreMenu.Checked = true;
        }

        /// <summary>
        /// The only screen ChangeControl allows without a current visit, so the user can pick or
        /// create a visit from it.
        /// </summary>
        private void HandlePreviousVisitsClick(object sender, EventArgs e)
        {
            if (_prevVisit == null || _prevVisit.IsDisposed)
            {
                _prevVisit = new PatientVisitsCtr();
                _tobeCleaned.Add(_prevVisit);
            }
            m_prevVisitCheckBUtton.Checked = true;
            _prevVisit.LoadReportEnabled = this.NeedsReport;
            _prevVisit.PatientMaster = this._currPatient;
            this.ChangeControl(_prevVisit);

            // Registers this control as the list's visit handler. It is reassigned on every show,
            // after the screen has been initialized.
            _prevVisit.VisitHandler = this;

        }

        /// <summary>
        /// Chooses the screen opened after an existing visit is loaded: Conclusion when true,
        /// Patient Details otherwise.
        /// </summary>
        public bool ShowPrescription { get; set; }
        public bool IsPersonalEncounter { get; set; }
        public bool IsHospitalEncounter { get; set; }
        public bool IsMessageEncounter { get; set; }
        private void VisitEditHandlerForConsult(ConsultFile cf)
        {
            HandleMenuVisibility(cf);
            if (ShowPrescription)
                HandleConslusionClick(null,null);
            else
                HandlePatientInfoClick(null, null);

        }
        /// <summary>
        /// Receives the visit as a model object and reads the full record again by its Id before
        /// opening it.
        /// </summary>
        public void VisitEditHandler(VellaRio.eMedDB.Model.ConsultFile consult)
        {
            ConsultFile cf = new ConsultFile();
            using (var api = new DomainAPIBase())
            {
                cf = api.GetBySql(cf, "select * from ConsultFile where Id=" + consult.Id.ToString()) as ConsultFile;
            }
            VisitEditHandlerForConsult(cf);
        }

        /// <summary>
        /// Loads the visit's patient, makes the visit current, and rewrites the header so the
        /// consult number shows. It then sets the three encounter flags and the menu buttons from
        /// the visit's consult type. Any exception is caught and ignored, so a failure partway
        /// leaves the patient, visit and menus as far as they had been set.
        /// </summary>
        private void HandleMenuVisibility(ConsultFile cf)
        {
            try
            {
               
                       // Setting PatientMaster clears _currConsultFile, so the visit is assigned
                       // only after the patient is set, and the header is written again to show it.
                       // Reversing these two lines would leave no current visit.
                       PatientSearchHelper helper = new PatientSearchHelper();
                       PatientMaster = helper.GetPatientMaster(cf.P_id);

                      _currConsultFile = cf;
                      WriteHeader(_currPatient);
                     // All three flags are cleared first so a previous visit's type does not carry
                     // over.
                     this.IsPersonalEncounter = false;
                     this.IsHospitalEncounter = false;
                     this.IsMessageEncounter = false;

                     // The consult type comes from the cached list when it has entries, and
                     // otherwise from the database. The names "hospital" and "personal" are
                     // matched without regard to case.
                     if (CacheHelper.consultTypeMaster != null && CacheHelper.consultTypeMaster.Count > 0)
                     {
                         var type = CacheHelper.consultTypeMaster.Where(i => i.Id == _currConsultFile.ConsultTypeMasterId).FirstOrDefault();
                         if (type.Name.ToLower() == "hospital")
                             this.IsHospitalEncounter = true;
                         else if (type.Name.ToLower() == "personal")
                             this.IsPersonalEncounter = true;
                     }
                     else
                     {
                         using (eMedDBContext context = new eMedDBContext())
                         {
                             var type = context.DB.ConsultTypeMasters.Where(i => i.Id == _currConsultFile.ConsultTypeMasterId).FirstOrDefault();
                             if (type.Name.ToLower() == "hospital")
                                 this.IsHospitalEncounter = true;
                             else if (type.Name.ToLower() == "personal")
                                 this.IsPersonalEncounter = true;
                         }
                     }
                     // Any consult type other than hospital or personal counts as a message
                     // encounter.
                     this.IsMessageEncounter = !this.IsPersonalEncounter && !this.IsHospitalEncounter;

                     // Patient Details, Previous Visits and Close are never changed here. A
                     // message visit shows only Messages among the toggled buttons. A personal
                     // visit shows the six clinical buttons. A hospital visit shows those six plus
                     // Admission, Progress Notes and Discharge.
                     if (IsMessageEncounter)
                     {
                         m_messagesMenu.Visible = true;
                         m_hospitalAdmission.Visible = false;
                         m_hospProgress.Visible = false;
                         m_hospitalDischarge.Visible = false;

                         m_presentationMenu.Visible = false;
                         m_historyMenu.Visible = false;
                         m_examinationMenu.Visible = false;
                         m_investigationMenu.Visible = false;
                         m_scoreMenu.Visible = false;
                         m_requisitionMenu.Visible = false;
                     }
                     else if (IsPersonalEncounter)
                     {
                         m_messagesMenu.Visible = false;
                         m_hospitalAdmission.Visible = false;
                         m_hospProgress.Visible = false;
                         m_hospitalDischarge.Visible = false;

                         m_presentationMenu.Visible = true;
                         m_historyMenu.Visible = true;
                         m_examinationMenu.Visible = true;
                         m_investigationMenu.Visible = true;
                         m_scoreMenu.Visible = true;
                         m_requisitionMenu.Visible = true;
                     }
                     else if (IsHospitalEncounter)
                     {
                         m_messagesMenu.Visible = false;
                         m_hospitalAdmission.Visible = true;
                         m_hospProgress.Visible = true;
                         m_hospitalDischarge.Visible = true;
                         m_presentationMenu.Visible = true;
                         m_historyMenu.Visible = true;
                         m_examinationMenu.Visible = true;
                         m_investigationMenu.Visible = true;
                         m_scoreMenu.Visible = true;
                         m_requisitionMenu.Visible = true;
                     }
                 
            }
            catch (Exception e)
            {

            }
            finally
            {
                
            }

        }
        /// <summary>
        /// Same as VisitEditHandler, except that it always opens Patient Details whatever
        /// ShowPrescription holds.
        /// </summary>
        public void NewVisitHandler(VellaRio.eMedDB.Model.ConsultFile consult)
        {
            ConsultFile cf = new ConsultFile();
            using (var api = new DomainAPIBase())
            {
                cf = api.GetBySql(cf, "select * from ConsultFile where Id=" + consult.Id.ToString()) as ConsultFile;
            }
            this.HandleMenuVisibility(cf);
            this.HandlePatientInfoClick(null,null);
        }

        /// <summary>
        /// Swaps uc into the right panel and returns true only when the swap happened.
        /// Controls.Clear removes the previous screen without disposing it, so the cached screens
        /// stay usable. Init runs on each show so the screen reloads with the patient and visit it
        /// was just given.
        /// </summary>
        private bool ChangeControl(System.Windows.Forms.UserControl uc)
        {
            if (_currPatient == null || string.IsNullOrEmpty(_currPatient.Id))
            {
                return false;
            }
            // The visits list is exempt because a visit is chosen from it.
            bool needsVisit = (uc is PatientVisitsCtr);
            if (!needsVisit&&_currConsultFile == null)
            {
                MessageBox.Show("Please select/create a visit");
                return false;
            }

            uc.Dock = DockStyle.Fill;
            m_rightPanel.SuspendLayout();
            m_rightPanel.Controls.Clear();
            m_rightPanel.Controls.Add(uc);
            m_rightPanel.ResumeLayout();
            if (uc is IeMedControl)
                ((IeMedControl)uc).Init();
            // Clears the main form's status message after each successful switch.
            eMedContext.GetContext().MainForm.WriteMessage("");

            return true;
        }

       
        /// <summary>
        /// Visit locks are released before OnDone is raised, so listeners see them already cleared.
        /// </summary>
        private void HandleDoneCLick(object sender, EventArgs e)
        {
            RemoveLock();

            if (OnDone != null)
                this.OnDone();
        }

        /// <summary>
        /// Sets IsLocked to 0 on every consult file row whose UserId is the logged-in user, not
        /// only on the current visit.
        /// </summary>
        void RemoveLock()
        {
            var context = eMedContext.GetContext();
            DBContext.RunQuery("update consultfile set IsLocked=0 where UserId=" + context.SyreToUser.Id.ToString());

        }
        /// <summary>
        /// Called from Dispose whatever the disposing flag holds. An exception is swallowed so that
        /// Dispose carries on, but it also ends the loop, so later screens in the list are not
        /// cleared.
        /// </summary>
        private void DisploseAll()
        {
            try
            {
                foreach (var ctr in _tobeCleaned)
                    DisploseControls(ctr);
            }
            catch
            {

            }
        }

        private void DisploseControls(IDisposable uc)
        {
            WindowHandleHelper.ClearControl(uc, true);

        }
        /// <summary>
        /// The screen's VisitId is parsed from the current visit's Id before ChangeControl runs, so
        /// that Id must be numeric.
        /// </summary>
        private void HandleAdmissionClick(object sender, EventArgs e)
        {

            if (_admissionCtl == null || _admissionCtl.IsDisposed)
            {
                _admissionCtl = new VellaRio.eMedApp.Controls.Consult.HospAdmitCtrl();
                _tobeCleaned.Add(_admissionCtl);
            }
            _admissionCtl.VisitId = long.Parse(ConsultFile.Id);
            this.m_hospitalAdmission.Checked = true;
            ChangeControl(_admissionCtl);
        }

        private void HandleProgressClick(object sender, EventArgs e)
        {
            if (_progress == null || _progress.IsDisposed)
            {
                _progress = new VellaRio.eMedApp.Controls.Consult.HospProgressCtrl();
                _tobeCleaned.Add(_progress);
            }
            _progress.VisitId = long.Parse(ConsultFile.Id);
            // The progress screen loads its notes here, before ChangeControl shows it and calls
            // Init.
            _progress.InitProgress();
            this.m_hospProgress.Checked = true;
            ChangeControl(_progress);
        }

        private void HandleDischargeClick(object sender, EventArgs e)
        {
            if (_dischargeCtrl == null || _dischargeCtrl.IsDisposed)
            {
                _dischargeCtrl = new VellaRio.eMedApp.Controls.Consult.HospDischargeCtrl();
                _tobeCleaned.Add(_dischargeCtrl);
            }
            _dischargeCtrl.VisitId = long.Parse(ConsultFile.Id);
            this.m_hospitalDischarge.Checked = true;
            ChangeControl(_dischargeCtrl);
        }


    }
}
