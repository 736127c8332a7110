/*
 * Runs the application's main window: a menu bar and a toolbar whose click handlers either open a
 * master-data or utility form as a modal dialog, or swap a cached user control into the central
 * panel. Control starts at the Load event, which forces a login through Relogin before the window
 * is usable. A cancelled login exits the application. A successful one publishes this form in
 * eMedContext, maximizes it, reloads the home control and shows the user-management item only for
 * the SysAdmin role. Panel controls are created lazily, kept in fields and reused until disposed,
 * and LoadMainPanel keeps exactly one of them hosted at a time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Hospital;

using VellaRio.eMedApp.Forms.Translations;
using VellaRio.eMedApp.Forms.Reports;
using VellaRio.eMedApp.Forms;
using VellaRio.eMedApp.Forms.Appointment;
using VellaRio.eMedApp.Forms.Maintenance;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedApp.Forms.UserManagement;
using VellaRio.eMedApp.Forms.Master;
using VellaRio.eMedApp.Forms.UtilForm;

using VellaRio.eMedApp.Controls;

using VellaRio.eMedApp.Master;


namespace VellaRio.eMedApp
{
    /// <summary>
    /// Main shell form; besides the click handlers it exposes LoadHome, LoadMainPanel,
    /// ChangeRightPanel, WriteMessage and KryptonManager as public members that other code can call
    /// on the instance Relogin stores in eMedContext.
    /// </summary>
    public class MainForm : KryptonForm, IMainForm
    {
        /// <summary>
        /// Palette mode read from the Krypton manager right after InitializeComponent, so it holds
        /// the startup theme; it is handed to the ApplicationTheme dialog on every theme click.
        /// </summary>
        private PaletteModeManager _defPallet;
        /// <summary>
        /// Panel controls created lazily by this form (home, hospital, report preference,
        /// translation) are appended here when first built or rebuilt after disposal.
        /// </summary>
        private List<IDisposable> _toBeCleaned;
        /// <summary>
        /// Cached home control; rebuilt only when null or disposed, so its state survives switching
        /// to other panels and back.
        /// </summary>
        private HomeCtrl _home;
        /// <summary>
        /// The control currently hosted in m_mainPanel; LoadMainPanel compares against it to skip a
        /// reload of the same control.
        /// </summary>
        private Control _mainPanelCnt;
        /// <summary>
        /// Hospital management panel, built and initialised once by HandleHospitalClick and reused
        /// afterwards.
        /// </summary>
        private HospMgrCtr _hospCtl;
        /// <summary>
        /// Settings panel shown from the toolbar Settings button; created on first use with no
        /// extra init call.
        /// </summary>
        private masterctr _masterCtrl;
        private ReportPreferenceCnt _reportPref;
        /// <summary>
        /// Translation panel; its Init runs on every menu click, not only on creation.
        /// </summary>
        private TranslationManageCtr _transPatter;
        /// <summary>
        /// Follow-up preference form kept between clicks; it is shown modally, and a modal form is
        /// hidden rather than disposed on close, so the same instance and its state come back next
        /// time.
        /// </summary>
        private FollowupPreference _followUpPref;
        /// <summary>
        /// SMS configuration form, cached and reused in the same way as the follow-up preference
        /// form.
        /// </summary>
        private Forms.Others.SmsConfiguration _smsConfig;

        /// <summary>
        /// Builds the designer controls first, because the palette mode can only be read once
        /// kryptonManager exists.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            _toBeCleaned = new List<IDisposable>();
            _defPallet = kryptonManager.GlobalPaletteMode;
            // Starts the window-handle watcher; Dispose pairs this with
            // WindowHandleHelper.StopWatch.
            WindowHandleHelper.Watch();
        }

        /// <summary>
        /// Shows the home control in the main panel and decides whether to run its InitHome. A new
        /// control is always initialised; an existing one only when reinit is true. Example: first
        /// call with reinit false gives fresh true, so InitHome runs; a second call with reinit
        /// false skips it; Relogin passes true so a new login re-initialises the existing home.
        /// </summary>
        public void LoadHome(bool reinit)
        {
            bool fresh = false;
            // IsDisposed is checked as well as null because a disposed control cannot be re-added
            // to a panel.
            if (_home == null || _home.IsDisposed )
            {
                _home = new HomeCtrl();
                _toBeCleaned.Add(_home);
                fresh = true;
            }
            // The panel swap happens before InitHome, so the home control is already parented and
            // docked when it initialises.
            LoadMainPanel(_home);
            // Single '|' evaluates both booleans; with plain bools the result is the same as '||'.
            if ( reinit | fresh )
            {
                _home.InitHome();
            }
        }

        /// <summary>
        /// Parameterless overload used by the HOME toolbar button; it reinitialises only when the
        /// home control had to be recreated.
        /// </summary>
        public void LoadHome()
        {
            LoadHome(false);
        }

        /// <summary>
        /// Replaces whatever fills the central panel with cnt, docked to fill. Layout is suspended
        /// around Clear and Add so the panel lays out once instead of twice. Controls.Clear only
        /// detaches the previous control, it does not dispose it, which is what lets the cached
        /// panels in this form's fields be shown again later.
        /// </summary>
        public void LoadMainPanel(Control cnt)
        {
            // Reference check: asking for the control that is already shown does nothing, so
            // repeated clicks on the same menu item cost no relayout.
            if (_mainPanelCnt == cnt)
                return;
            _mainPanelCnt = cnt;
            cnt.Dock = DockStyle.Fill;
            m_mainPanel.SuspendLayout();
            m_mainPanel.Controls.Clear();
            m_mainPanel.Controls.Add(cnt);
            m_mainPanel.ResumeLayout();
        }

        /// <summary>
        /// Delegates to the home control, so it relies on LoadHome having created _home; after a
        /// successful login Relogin has already done that.
        /// </summary>
        public void ChangeRightPanel(Control cnt)
        {
            _home.ChangeRightPanel(cnt);
        }

        /// <summary>
        /// Load fires before the form first appears; Relogin either makes the form usable for a
        /// logged-in user or exits the application.
        /// </summary>
        private void HandleMainFormLoaded(object sender, EventArgs e)
        {
            // Can't Proceed With out Login

            Relogin();
        }

        /// <summary>
        /// Opens the theme dialog with this form and the startup palette mode, then disposes it,
        /// because a modal dialog is only hidden when it closes.
        /// </summary>
        private void HandleAppThemeClicked(object sender, EventArgs e)
        {
            ApplicationTheme appFrm = new ApplicationTheme(this,_defPallet);
            appFrm.ShowDialog();
            appFrm.Dispose();
           
        }

        /// <summary>
        /// Returns the form's Krypton manager, whose GlobalPaletteMode was read in the constructor.
        /// </summary>
        public KryptonManager KryptonManager()
        {
            return kryptonManager;
        }

        private void HandleDiseaseTypeClick(object sender, EventArgs e)
        {
            Forms.Master.DiseaseTypeMaster frmICD = new Forms.Master.DiseaseTypeMaster();
            frmICD.ShowDialog();
            frmICD.Dispose();
        }

        /// <summary>
        /// Each master handler below follows one pattern: create the form, show it modally so the
        /// main window is blocked until it closes, then dispose it to release its window handles.
        /// </summary>
        private void HandlePatientMenuClick(object sender, EventArgs e)
        {
            Forms.Master.PatientMasterForm fpatient = new Forms.Master.PatientMasterForm();
            fpatient.ShowDialog();
            fpatient.Dispose();
        }

        private void HandleCompanyMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.CompanyMasterForm fComp = new Forms.Master.CompanyMasterForm();
            fComp.ShowDialog();
            fComp.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Patient &gt; Bank Master.
        /// </summary>
        private void HandleBankMasterClick(object sender, EventArgs e)
        {
            Forms.Master.BankMasterForm bk = new Forms.Master.BankMasterForm();
            bk.ShowDialog();
            bk.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Patient &gt; TPA Master.
        /// </summary>
        private void HandleTPAMasterClick(object sender, EventArgs e)
        {
            Forms.Master.TPAMasterForm tpa = new Forms.Master.TPAMasterForm();
            tpa.ShowDialog();
            tpa.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Patient &gt; Medical Speciality.
        /// </summary>
        private void HandleMedicalSpecialistMasterClick(object sender, EventArgs e)
        {
            Forms.Master.MedicalSpecialistMasterForm specialist = new Forms.Master.MedicalSpecialistMasterForm();
            specialist.ShowDialog();
            specialist.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Patient &gt; Medical Practitioner.
        /// </summary>
        private void HandleMedicalPractionerMasterClick(object sender, EventArgs e)
        {
            Forms.Master.MedicalPractionerMasterForm drMaster = new Forms.Master.MedicalPractionerMasterForm();
            drMaster.ShowDialog();
            drMaster.Dispose();
        }

        /// <summary>
        /// Drug Group item of the Master &gt; Drug submenu; the next five handlers cover the rest
        /// of that submenu.
        /// </summary>
        private void HandleDrugGroupMenuMasterClick(object sender, EventArgs e)
        {
            Forms.Master.DrugGroupMasterForm frmDrugGroupMaster = new Forms.Master.DrugGroupMasterForm();
            frmDrugGroupMaster.ShowDialog();
            frmDrugGroupMaster.Dispose();
        }

        private void HandleGenericMenuMasterClick(object sender, EventArgs e)
        {
            Forms.Master.GenericMasterForm frmMaster = new Forms.Master.GenericMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleDrugMenuMasterClick(object sender, EventArgs e)
        {
            Forms.Master.DrugMasterForm drugMaster = new Forms.Master.DrugMasterForm();
            drugMaster.ShowDialog();
            drugMaster.Dispose();
        }

        private void HandleDrugPrescriptionMenuMasterClick(object sender, EventArgs e)
        {
            Forms.Master.DrugPrescriptionMasterForm frmPres = new Forms.Master.DrugPrescriptionMasterForm();
            frmPres.ShowDialog();
            frmPres.Dispose();
        }

        private void HandleformulationMenuMasterClick(object sender, EventArgs e)
        {
            Forms.Master.FormulationMasterForm frmMaster = new Forms.Master.FormulationMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleRouteMenuMasterClick(object sender, EventArgs e)
        {
            Forms.Master.RouteMasterForm frmMaster = new Forms.Master.RouteMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Diagnosis &gt; Diagnosis, which also carries the Ctrl+G shortcut,
        /// so it can be opened from the keyboard while the main form has focus.
        /// </summary>
        private void HandleDiagnosisMenuClick(object sender, EventArgs e)
        {
            Forms.Master.DiagnosisMasterForm frmMaster = new Forms.Master.DiagnosisMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Diagnosis &gt; Sub-Sub Group.
        /// </summary>
        private void HandleSubSubGroupMenuMasterClick(object sender, EventArgs e)
        {
            Forms.Master.Sub_SubGroupMasterForm frmSub = new Forms.Master.Sub_SubGroupMasterForm();
            frmSub.ShowDialog();

        }

        /// <summary>
        /// Wired to Master &gt; Diagnosis &gt; Sub Group.
        /// </summary>
        private void HandleSubgroupMasterMenuclick(object sender, EventArgs e)
        {
            Forms.Master.SubGroupMasterForm frmMaster = new Forms.Master.SubGroupMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleGroupMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.GroupMasterForm frmMaster = new Forms.Master.GroupMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Symptoms and Sign &gt; Symptoms &gt; Symptom Group.
        /// </summary>
        private void HandleSymptonGroupMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.SymptomGroupMasterForm frmMaster = new Forms.Master.SymptomGroupMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleSymptonMasterMenuClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to Master &gt; Symptoms and Sign &gt; Symptoms &gt; Symptom.
        /// </summary>
        private void HandleSymptomMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.SymptomMasterForm frmMaster = new Forms.Master.SymptomMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// First of three handlers for the Master &gt; Symptoms and Sign &gt; Clinical Sign submenu
        /// (sign, group, main group).
        /// </summary>
        private void HandleClinicalSignMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.ClinicalSignMasterForm frmMaster = new Forms.Master.ClinicalSignMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleClinicalSignGroupMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.ClinicalSignGroupMasterForm frmMaster = new Forms.Master.ClinicalSignGroupMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleClinicalSignMainGroupMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.ClinicalSignMainGroupMasterForm frmMaster = new Forms.Master.ClinicalSignMainGroupMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Laboratory Test Group item of Master &gt; Investigations; the following handlers cover
        /// the other lab and imaging entries of that submenu.
        /// </summary>
        private void HandleLaboratoryTestGroupClick(object sender, EventArgs e)
        {
            Forms.Master.LaboratoryTestGroupMasterForm frmMaster = new Forms.Master.LaboratoryTestGroupMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleLaboratoryTestClick(object sender, EventArgs e)
        {
            Forms.Master.LaboratoryTestMasterForm frmMaster = new Forms.Master.LaboratoryTestMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Investigations &gt; Profile (Laboratory).
        /// </summary>
        private void HandleProfileLabMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.Profile_Laboratory_MasterForm frmMaster = new Forms.Master.Profile_Laboratory_MasterForm();
            frmMaster.ShowDialog();
        }

        private void HandleImagingGroupMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.ImagingGroupMasterForm frmMaster = new Forms.Master.ImagingGroupMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleImagingMasterMEnuClick(object sender, EventArgs e)
        {
            Forms.Master.ImagingMasterForm frmMaster = new Forms.Master.ImagingMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleProfileImagingMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.Profile_ImagingMasterForm frmMaster = new Forms.Master.Profile_ImagingMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Surgery &gt; Surgery; the surgery group levels are handled further
        /// down.
        /// </summary>
        private void HandleSurgeryMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.SurgeryMasterForm frmMaster = new Forms.Master.SurgeryMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Score &gt; Main Score.
        /// </summary>
        private void HandleMainScoreMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.MainScoreMasterForm frmMaster = new Forms.Master.MainScoreMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Score &gt; Score-Diagnosis.
        /// </summary>
        private void HandleScoreDiagnosisClick(object sender, EventArgs e)
        {
            Forms.Master.ScoreDiagnosisMasterForm frmMaster = new Forms.Master.ScoreDiagnosisMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Recommendations &gt; Recommendation Group.
        /// </summary>
        private void HandleRecommendationGroupClick(object sender, EventArgs e)
        {
            Forms.Master.RecommendationGroupMasterForm frmMaster = new Forms.Master.RecommendationGroupMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleRecommendationClick(object sender, EventArgs e)
        {
            Forms.Master.RecommendationMasterForm frmMaster = new Forms.Master.RecommendationMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Patient &gt; Insurance Master.
        /// </summary>
        private void HandleInsuranceClick(object sender, EventArgs e)
        {
            Forms.Master.InsuranceMaster frmMaster = new Forms.Master.InsuranceMaster();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Title item of Master &gt; Common; City, State, Country and Locality follow the same
        /// dialog pattern.
        /// </summary>
        private void HandleTitleMenuClick(object sender, EventArgs e)
        {
            Forms.Master.TitleMasterForm frmMaster = new Forms.Master.TitleMasterForm();
            frmMaster.ShowDialog();
        }

        private void HandleCityMenuClick(object sender, EventArgs e)
        {
            Forms.Master.CityMasterForm frmMaster = new Forms.Master.CityMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleStateMenuClick(object sender, EventArgs e)
        {
            Forms.Master.StateMasterForm frmMaster = new Forms.Master.StateMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleCountryMenuClick(object sender, EventArgs e)
        {
            Forms.Master.CountryMasterForm frmMaster = new Forms.Master.CountryMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleAddendumMastermenuClick(object sender, EventArgs e)
        {
            Forms.Master.AddendumMasterForm frm = new Forms.Master.AddendumMasterForm();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Religion item of Master &gt; Other; Relation, Education, Occupation, Exercise and
        /// Exercise Frequency follow.
        /// </summary>
        private void HandleReligionMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.ReligionMasterForm frmMaster = new Forms.Master.ReligionMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleRelationMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.RelationMasterForm frmMaster = new Forms.Master.RelationMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleEducationMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.EducationMasterForm frmMaster = new Forms.Master.EducationMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        private void HandleOccupationMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.OccupationMasterForm frmMaster = new Forms.Master.OccupationMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Other &gt; Exercise.
        /// </summary>
        private void HandleExerciseMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.ExerciseMasterForm frmMaster = new Forms.Master.ExerciseMasterForm();
            frmMaster.ShowDialog();
            
        }

        private void HandleExerciseFrequencyMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.ExerciseFrequencyMasterForm frmMaster = new Forms.Master.ExerciseFrequencyMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Appointments &gt; Appointment Type Master.
        /// </summary>
        private void appointmentRTypeMasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Master.AppointmentTypeMaster frmMaster = new Forms.Master.AppointmentTypeMaster();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to the Group item of Master &gt; Diagnosis.
        /// </summary>
        private void HandleDiagnosisGroupMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.DiagnosisGroupMaster frm = new Forms.Master.DiagnosisGroupMaster();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Forwards text to the bottom-docked status control; public so code holding the form
        /// through eMedContext can post messages.
        /// </summary>
        public void WriteMessage(string x)
        {
            mainBottomCnt1.WriteMessage(x);
        }

        /// <summary>
        /// Wired to Master &gt; Surgery &gt; Sub-Sub Group.
        /// </summary>
        private void subSubGroupToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Forms.Master.SurgerySubSubGroupMaster frm = new Forms.Master.SurgerySubSubGroupMaster();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Surgery &gt; Sub Group.
        /// </summary>
        private void HandleOnSurgerySubGroupMenuClick(object sender, EventArgs e)
        {
            Forms.Master.SurgerySubGroupMasterForm frmMaster = new Forms.Master.SurgerySubGroupMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Surgery &gt; Group.
        /// </summary>
        private void HandleOnSurgeryGroupMenuClick(object sender, EventArgs e)
        {
            Forms.Master.SurgeryGroupMasterForm frmMaster = new Forms.Master.SurgeryGroupMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Common &gt; Locality.
        /// </summary>
        private void HandleOnLocalityMasterMenuClick(object sender, EventArgs e)
        {
            Forms.Master.LocalityMasterForm frmMaster = new Forms.Master.LocalityMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Utilities &gt; Upload Notes.
        /// </summary>
        private void HandleUploadNoteClick(object sender, EventArgs e)
        {
            Forms.Others.UploadNotesFrm frmMaster = new Forms.Others.UploadNotesFrm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Utilities &gt; Upload Patient Photo.
        /// </summary>
        private void HandleUploadPatientPhoto(object sender, EventArgs e)
        {
            Forms.Others.UploadPhotoForm frmMaster = new Forms.Others.UploadPhotoForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Appointments &gt; Holiday Master.
        /// </summary>
        private void holidayMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Master.HolidayMasterForm frmMaster = new Forms.Master.HolidayMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Management &gt; Change Password; available to every logged-in user, unlike the
        /// Manage item.
        /// </summary>
        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.UserManagement.ChangePassword change = new Forms.UserManagement.ChangePassword();
            change.ShowDialog();
            change.Dispose();
        }

        /// <summary>
        /// Hides the window first so nothing of the previous session is visible behind the login
        /// dialog; Relogin then shows it again or exits.
        /// </summary>
        private void HandleLogOutClick(object sender, EventArgs e)
        {
            this.Hide();
            Relogin();
        }

        /// <summary>
        /// Shared by startup and logout. The order matters: the context must know the user before
        /// the title is set and before LoadHome(true) re-initialises the home control for that
        /// user. The admin menu is recomputed on every login, so logging out as an administrator
        /// and in as another user hides it again.
        /// </summary>
        private void Relogin()
        {
            SyreToLoginFrm frm = new SyreToLoginFrm();
            frm.StartPosition = FormStartPosition.CenterScreen;
            // Any result other than OK, such as closing the login box, ends the application;
            // return prevents the rest from running while Exit is processed.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                Application.Exit();
                return;
            }

            frm.Dispose();
            this.Show();

            //load formwindow sate max
            eMedContext context = eMedContext.GetContext();
            // Publishes this form through the shared context, giving other code access to the
            // public members of this class.
            context.MainForm = this;
            this.WindowState = FormWindowState.Maximized;
            // The title is built from the logged-in user's name on every login, so it always
            // reflects the current session.
            this.Text = "SyreTo           Welcome " + context.SyreToUser.Name;
            this.LoadHome(true);
            // Manage item is visible only when the user's role list contains the integer produced
            // by GetHashCode on the SysAdmin enum value, which is the form in which UserRoles
            // stores roles here.
            m_manageUserMenu.Visible = context.UserRoles.Contains(VellaRio.eMedDB.Enums.Role.SysAdmin.GetHashCode());
        }

        /// <summary>
        /// Wired to Management &gt; Manage, the item whose visibility Relogin controls.
        /// </summary>
        private void HandleManageUserClick(object sender, EventArgs e)
        {
            Forms.UserManagement.UserManagement frm = new Forms.UserManagement.UserManagement();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Comments.
        /// </summary>
        private void HandleCommentsClick(object sender, EventArgs e)
        {
            Forms.Master.CommentsMasterFrm frm = new Forms.Master.CommentsMasterFrm();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Wired to Help &gt; About.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Others.LicenceInfo lr = new Forms.Others.LicenceInfo();
            lr.ShowDialog();
            lr.Dispose();
        }

        #region popsup

        /// <summary>
        /// Toolbar APPOINTMENT button: opens the appointment form maximized and modal, then hands
        /// it to WindowHandleHelper.ClearControl before disposal.
        /// </summary>
        private void HandleOnAppointmentPop(object sender, EventArgs e)
        {
            AppointmentForm frm = new AppointmentForm();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            int x = WindowHandleHelper.ClearControl(frm);
            // Dispose runs only when the form is not already disposed by this point, so it is
            // never disposed twice.
            if (frm != null && !frm.IsDisposed)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Toolbar TAKE MSG button; same maximized-modal and cleanup sequence as the appointment
        /// popup, with the consult form.
        /// </summary>
        private void HandleOnMessagePop(object sender, EventArgs e)
        {
            ConsultForm frm = new ConsultForm();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            int x = WindowHandleHelper.ClearControl(frm);
            if (frm != null && !frm.IsDisposed)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Toolbar REGISTER button; same sequence with the patient master form, shown maximized
        /// here rather than at its default size as from a menu.
        /// </summary>
        private void HandleOnRegisterPop(object sender, EventArgs e)
        {
            PatientMasterForm frm = new PatientMasterForm();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            int x = WindowHandleHelper.ClearControl(frm);
            if (frm != null && !frm.IsDisposed)
            {
                frm.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Help &gt; Handles: shows the number of window handles the current process holds; any
        /// exception, including from the message box, is swallowed so the item never surfaces an
        /// error.
        /// </summary>
        private void handlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int x = WindowHandleHelper.GetWindowHandlesForCurrentProcess();
                MessageBox.Show("no of windows handle :" + x.ToString());
            }
            catch
            {

            }
        }

        /// <summary>
        /// Top-level Exit closes the main form, which ends its Dispose path and the handle watcher.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to Master &gt; Examination.
        /// </summary>
        private void examinationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Master.ExaminationTypeMasterForm frmMaster = new Forms.Master.ExaminationTypeMasterForm();
            frmMaster.ShowDialog();
            frmMaster.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Ailments, which opens the disease-type master form.
        /// </summary>
        private void ailmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Master.DiseaseTypeMaster frmICD = new Forms.Master.DiseaseTypeMaster();
            frmICD.ShowDialog();
            frmICD.Dispose();
        }

        /// <summary>
        /// Wired to Master &gt; Utilities &gt; View Logs.
        /// </summary>
        private void viewLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.UtilForm.ErrorLogs frmLog = new Forms.UtilForm.ErrorLogs();
            frmLog.ShowDialog();
            frmLog.Dispose();
        }

        /// <summary>
        /// Backup and Restore share BackupFrm; true is passed here from Backup and false from the
        /// Restore handler.
        /// </summary>
        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Maintenance.BackupFrm frmBack = new Forms.Maintenance.BackupFrm(true);
            frmBack.ShowDialog();
            frmBack.Dispose();
        }

        /// <summary>
        /// Wired to Help &gt; Tools &gt; Languages.
        /// </summary>
        private void languagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.UtilForm.FontFrm frm = new Forms.UtilForm.FontFrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Master &gt; Hospital: InitMgr runs only when the control is built, so a second visit
        /// shows the panel in whatever state it was left.
        /// </summary>
        private void HandleHospitalClick(object sender, EventArgs e)
        {
            if (_hospCtl == null || _hospCtl.IsDisposed)
            {
                _hospCtl = new HospMgrCtr();
                _toBeCleaned.Add(_hospCtl);
                _hospCtl.InitMgr();
            }
            LoadMainPanel(_hospCtl);
        }

        /// <summary>
        /// HOME toolbar button; LoadHome() leaves an existing home control uninitialised and just
        /// swaps it back in.
        /// </summary>
        private void HandleHomeClick(object sender, EventArgs e)
        {
            LoadHome();
        }

        /// <summary>
        /// Settings toolbar button; the panel is reused across clicks while it is not disposed.
        /// </summary>
        private void HandleOnSettingsClick(object sender, EventArgs e)
        {
            if(_masterCtrl == null || _masterCtrl.IsDisposed)
            {
                _masterCtrl = new masterctr();
            }
            LoadMainPanel(_masterCtrl);
        }

        /// <summary>
        /// Restore item: BackupFrm opened with false.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Maintenance.BackupFrm frmBack = new Forms.Maintenance.BackupFrm(false);
            frmBack.ShowDialog();
            frmBack.Dispose();
        }

        /// <summary>
        /// Master &gt; Report &gt; Language Preference: Init is called on every click, so the panel
        /// reloads its data each time it is shown, whether new or reused.
        /// </summary>
        private void HandleLanguagePreference(object sender, EventArgs e)
        {
            if (_reportPref == null || _reportPref.IsDisposed)
            {
                _reportPref = new ReportPreferenceCnt();
                _toBeCleaned.Add(_reportPref);
            }
            _reportPref.Init();
            LoadMainPanel(_reportPref);
        }

        /// <summary>
        /// Master &gt; Report &gt; Translation: same create-once, init-every-time flow as the
        /// language preference panel.
        /// </summary>
        private void translationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_transPatter == null || _transPatter.IsDisposed)
            {
                _transPatter = new TranslationManageCtr();
                _toBeCleaned.Add(_transPatter);
            }

            _transPatter.Init();

            LoadMainPanel(_transPatter);
        }

        /// <summary>
        /// Master &gt; Appointments &gt; FollowUp Preference; shown modally from the cached
        /// instance.
        /// </summary>
        private void followUpPrefrencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_followUpPref == null || _followUpPref.IsDisposed)
            {
                _followUpPref = new FollowupPreference();
                
            }

            _followUpPref.ShowDialog();
        }

        /// <summary>
        /// Master &gt; Appointments &gt; Synch: calls SynApt(true). A true result shows a
        /// confirmation; a false result shows nothing; an exception shows its message prefixed with
        /// the error text.
        /// </summary>
        private void synchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateAptToCloud upt = new UpdateAptToCloud();
                bool success = upt.SynApt(true);
                if (success)
                {
                    MessageBox.Show("Appointments sent");
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Error sending appts => " + x.Message);
            }

            
        }

        /// <summary>
        /// Stops the handle watcher and runs PathHelper.Clean before the usual component teardown;
        /// the container, and the Krypton manager inside it, is disposed only for explicit
        /// disposal, not from a finaliser.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            WindowHandleHelper.StopWatch();
            PathHelper.Clean();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Master &gt; SMS &gt; Configuration; shown modally from the cached instance.
        /// </summary>
        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (_smsConfig == null || _smsConfig.IsDisposed)
            {
                _smsConfig = new SmsConfiguration();

            }

            _smsConfig.ShowDialog();
        }

        /// <summary>
        /// Wired to Master &gt; Appointments &gt; Confirm Appointment.
        /// </summary>
        private void confirmAppointmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Others.SmsSender frm = new SmsSender();
            frm.ShowDialog();
        }

        /// <summary>
        /// Master &gt; Requisition &gt; Req Groups only shows a message pointing the user to the
        /// lab profile menu.
        /// </summary>
        private void HandleRequisitionClick(object sender, EventArgs e)
        {
            MessageBox.Show("Use the lab prfile menu");
        }

        /// <summary>
        /// Wired to Master &gt; Utilities &gt; Application Settings.
        /// </summary>
        private void applicationSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Master.ApplicationSettingForm frm = new Forms.Master.ApplicationSettingForm();
            frm.ShowDialog();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container that owns kryptonManager; Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Source of the global palette mode read in the constructor and returned by
        /// KryptonManager().
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        /// <summary>
        /// Secondary strip with a single CALC button; it is created hidden and its button has no
        /// click handler.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem applicationThemeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diagnosisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem symptomsAndSignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem investigationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem surgeryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ailmentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem examinationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tPAMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem medicalSpecialityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem medicalPractitionerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recommendationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drugGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drugToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem drugPrescriptionMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem routeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diagnosisCtrlGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subSubGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem symptomsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem symptomGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem symptomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clinicalSignsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clinicalSignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clinicalSignGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clinicalSignMainGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem laboratoryTestGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem laboratoryTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profileLaboratoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imagingGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imagingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profileImagingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem religionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem educationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem occupationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exerciseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exerciseFrequencyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem titleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sttToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem countryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem surgeryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mainScoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scoreDiagnosisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recommendationGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recommendationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subSubGroupToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem subGroupToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem groupToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem appointmentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appointmentRTypeMasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem holidayMasterToolStripMenuItem;
        /// <summary>
        /// Counselling submenu is created hidden and its two items have no click handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem counsellingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem counsellingMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem counsellingGroupMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insuranceMasterToolStripMenuItem;
        /// <summary>
        /// Bottom-docked status control that receives WriteMessage text.
        /// </summary>
        private VellaRio.eMedApp.Controls.Common.MainBottomCnt mainBottomCnt1;
        private System.Windows.Forms.ToolStripMenuItem localityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utilitiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadNotesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadPatientPhotoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        /// <summary>
        /// Manage item whose Visible flag Relogin sets from the user's roles.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem m_manageUserMenu;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        /// <summary>
        /// Visible toolbar inside kryptonPanel1 with the HOME, APPOINTMENT, TAKE MSG, REGISTER and
        /// Settings buttons.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripMenuItem handlesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewLogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hospitalToolStripMenuItem;
        /// <summary>
        /// Fill-docked host for the swapped panels; only LoadMainPanel changes its children.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_mainPanel;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languagePreferenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem followUpPrefrencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem synchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem confirmAppointmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem requisitionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reqGroupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationSettingsToolStripMenuItem;

        /// <summary>
        /// Builds the menus and toolbars and attaches every click handler and the Load handler.
        /// Controls are added main panel first, so it sits on top of the z-order and docks last,
        /// taking whatever space is left after the top toolbar panel, menu bar and bottom status
        /// control have docked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bankMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insuranceMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tPAMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.medicalSpecialityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.medicalPractitionerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drugGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drugToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.drugPrescriptionMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.routeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagnosisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagnosisCtrlGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subSubGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.symptomsAndSignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.symptomsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.symptomGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.symptomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clinicalSignsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clinicalSignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clinicalSignGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clinicalSignMainGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.investigationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.laboratoryTestGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileLaboratoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.laboratoryTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imagingGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imagingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileImagingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.requisitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reqGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surgeryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surgeryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.subSubGroupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.subGroupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ailmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examinationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainScoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scoreDiagnosisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recommendationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recommendationGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recommendationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.religionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.educationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.occupationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exerciseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exerciseFrequencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.titleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sttToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.countryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appointmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appointmentRTypeMasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.holidayMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.followUpPrefrencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.confirmAppointmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.counsellingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.counsellingMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.counsellingGroupMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utilitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadPatientPhotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hospitalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languagePreferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationThemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_manageUserMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.handlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.m_mainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.mainBottomCnt1 = new VellaRio.eMedApp.Controls.Common.MainBottomCnt();
            this.applicationSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(808, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "CALC";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.applicationThemeToolStripMenuItem,
            this.userManagementToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.logoutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(808, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.drugToolStripMenuItem,
            this.diagnosisToolStripMenuItem,
            this.symptomsAndSignToolStripMenuItem,
            this.investigationsToolStripMenuItem,
            this.requisitionToolStripMenuItem,
            this.surgeryToolStripMenuItem,
            this.ailmentsToolStripMenuItem,
            this.examinationToolStripMenuItem,
            this.scoreToolStripMenuItem,
            this.recommendationsToolStripMenuItem,
            this.otherToolStripMenuItem,
            this.commonToolStripMenuItem,
            this.appointmentsToolStripMenuItem,
            this.counsellingToolStripMenuItem,
            this.utilitiesToolStripMenuItem,
            this.commentsToolStripMenuItem,
            this.hospitalToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.sMSToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(55, 20);
            this.toolStripMenuItem1.Text = "Master";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bankMasterToolStripMenuItem,
            this.insuranceMasterToolStripMenuItem,
            this.tPAMasterToolStripMenuItem,
            this.medicalSpecialityToolStripMenuItem,
            this.medicalPractitionerToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "Patient";
            // 
            // bankMasterToolStripMenuItem
            // 
            this.bankMasterToolStripMenuItem.Name = "bankMasterToolStripMenuItem";
            this.bankMasterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.bankMasterToolStripMenuItem.Text = "Bank Master";
            this.bankMasterToolStripMenuItem.Click += new System.EventHandler(this.HandleBankMasterClick);
            // 
            // insuranceMasterToolStripMenuItem
            // 
            this.insuranceMasterToolStripMenuItem.Name = "insuranceMasterToolStripMenuItem";
            this.insuranceMasterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.insuranceMasterToolStripMenuItem.Text = "Insurance Master";
            this.insuranceMasterToolStripMenuItem.Click += new System.EventHandler(this.HandleInsuranceClick);
            // 
            // tPAMasterToolStripMenuItem
            // 
            this.tPAMasterToolStripMenuItem.Name = "tPAMasterToolStripMenuItem";
            this.tPAMasterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.tPAMasterToolStripMenuItem.Text = "TPA Master";
            this.tPAMasterToolStripMenuItem.Click += new System.EventHandler(this.HandleTPAMasterClick);
            // 
            // medicalSpecialityToolStripMenuItem
            // 
            this.medicalSpecialityToolStripMenuItem.Name = "medicalSpecialityToolStripMenuItem";
            this.medicalSpecialityToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.medicalSpecialityToolStripMenuItem.Text = "Medical Speciality";
            this.medicalSpecialityToolStripMenuItem.Click += new System.EventHandler(this.HandleMedicalSpecialistMasterClick);
            // 
            // medicalPractitionerToolStripMenuItem
            // 
            this.medicalPractitionerToolStripMenuItem.Name = "medicalPractitionerToolStripMenuItem";
            this.medicalPractitionerToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.medicalPractitionerToolStripMenuItem.Text = "Medical Practitioner";
            this.medicalPractitionerToolStripMenuItem.Click += new System.EventHandler(this.HandleMedicalPractionerMasterClick);
            // 
            // drugToolStripMenuItem
            // 
            this.drugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.drugGroupToolStripMenuItem,
            this.genericToolStripMenuItem,
            this.drugToolStripMenuItem1,
            this.drugPrescriptionMasterToolStripMenuItem,
            this.formulationToolStripMenuItem,
            this.routeToolStripMenuItem});
            this.drugToolStripMenuItem.Name = "drugToolStripMenuItem";
            this.drugToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.drugToolStripMenuItem.Text = "Drug";
            // 
            // drugGroupToolStripMenuItem
            // 
            this.drugGroupToolStripMenuItem.Name = "drugGroupToolStripMenuItem";
            this.drugGroupToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.drugGroupToolStripMenuItem.Text = "Drug Group";
            this.drugGroupToolStripMenuItem.Click += new System.EventHandler(this.HandleDrugGroupMenuMasterClick);
            // 
            // genericToolStripMenuItem
            // 
            this.genericToolStripMenuItem.Name = "genericToolStripMenuItem";
            this.genericToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.genericToolStripMenuItem.Text = "Generic";
            this.genericToolStripMenuItem.Click += new System.EventHandler(this.HandleGenericMenuMasterClick);
            // 
            // drugToolStripMenuItem1
            // 
            this.drugToolStripMenuItem1.Name = "drugToolStripMenuItem1";
            this.drugToolStripMenuItem1.Size = new System.Drawing.Size(205, 22);
            this.drugToolStripMenuItem1.Text = "Drug";
            this.drugToolStripMenuItem1.Click += new System.EventHandler(this.HandleDrugMenuMasterClick);
            // 
            // drugPrescriptionMasterToolStripMenuItem
            // 
            this.drugPrescriptionMasterToolStripMenuItem.Name = "drugPrescriptionMasterToolStripMenuItem";
            this.drugPrescriptionMasterToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.drugPrescriptionMasterToolStripMenuItem.Text = "Drug Prescription Master";
            this.drugPrescriptionMasterToolStripMenuItem.Click += new System.EventHandler(this.HandleDrugPrescriptionMenuMasterClick);
            // 
            // formulationToolStripMenuItem
            // 
            this.formulationToolStripMenuItem.Name = "formulationToolStripMenuItem";
            this.formulationToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.formulationToolStripMenuItem.Text = "Formulation";
            this.formulationToolStripMenuItem.Click += new System.EventHandler(this.HandleformulationMenuMasterClick);
            // 
            // routeToolStripMenuItem
            // 
            this.routeToolStripMenuItem.Name = "routeToolStripMenuItem";
            this.routeToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.routeToolStripMenuItem.Text = "Route";
            this.routeToolStripMenuItem.Click += new System.EventHandler(this.HandleRouteMenuMasterClick);
            // 
            // diagnosisToolStripMenuItem
            // 
            this.diagnosisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.diagnosisCtrlGToolStripMenuItem,
            this.subSubGroupToolStripMenuItem,
            this.subGroupToolStripMenuItem,
            this.groupToolStripMenuItem});
            this.diagnosisToolStripMenuItem.Name = "diagnosisToolStripMenuItem";
            this.diagnosisToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.diagnosisToolStripMenuItem.Text = "Diagnosis";
            // 
            // diagnosisCtrlGToolStripMenuItem
            // 
            this.diagnosisCtrlGToolStripMenuItem.Name = "diagnosisCtrlGToolStripMenuItem";
            this.diagnosisCtrlGToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.diagnosisCtrlGToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.diagnosisCtrlGToolStripMenuItem.Text = "Diagnosis";
            this.diagnosisCtrlGToolStripMenuItem.Click += new System.EventHandler(this.HandleDiagnosisMenuClick);
            // 
            // subSubGroupToolStripMenuItem
            // 
            this.subSubGroupToolStripMenuItem.Name = "subSubGroupToolStripMenuItem";
            this.subSubGroupToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.subSubGroupToolStripMenuItem.Text = "Sub-Sub Group";
            this.subSubGroupToolStripMenuItem.Click += new System.EventHandler(this.HandleSubSubGroupMenuMasterClick);
            // 
            // subGroupToolStripMenuItem
            // 
            this.subGroupToolStripMenuItem.Name = "subGroupToolStripMenuItem";
            this.subGroupToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.subGroupToolStripMenuItem.Text = "Sub Group";
            this.subGroupToolStripMenuItem.Click += new System.EventHandler(this.HandleSubgroupMasterMenuclick);
            // 
            // groupToolStripMenuItem
            // 
            this.groupToolStripMenuItem.Name = "groupToolStripMenuItem";
            this.groupToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.groupToolStripMenuItem.Text = "Group";
            this.groupToolStripMenuItem.Click += new System.EventHandler(this.HandleDiagnosisGroupMasterMenuClick);
            // 
            // symptomsAndSignToolStripMenuItem
            // 
            this.symptomsAndSignToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.symptomsToolStripMenuItem,
            this.clinicalSignsToolStripMenuItem});
            this.symptomsAndSignToolStripMenuItem.Name = "symptomsAndSignToolStripMenuItem";
            this.symptomsAndSignToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.symptomsAndSignToolStripMenuItem.Text = "Symptoms and Sign";
            // 
            // symptomsToolStripMenuItem
            // 
            this.symptomsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.symptomGroupToolStripMenuItem,
            this.symptomToolStripMenuItem});
            this.symptomsToolStripMenuItem.Name = "symptomsToolStripMenuItem";
            this.symptomsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.symptomsToolStripMenuItem.Text = "Symptoms";
            // 
            // symptomGroupToolStripMenuItem
            // 
            this.symptomGroupToolStripMenuItem.Name = "symptomGroupToolStripMenuItem";
            this.symptomGroupToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.symptomGroupToolStripMenuItem.Text = "Symptom Group";
            this.symptomGroupToolStripMenuItem.Click += new System.EventHandler(this.HandleSymptonGroupMasterMenuClick);
            // 
            // symptomToolStripMenuItem
            // 
            this.symptomToolStripMenuItem.Name = "symptomToolStripMenuItem";
            this.symptomToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.symptomToolStripMenuItem.Text = "Symptom";
            this.symptomToolStripMenuItem.Click += new System.EventHandler(this.HandleSymptomMasterMenuClick);
            // 
            // clinicalSignsToolStripMenuItem
            // 
            this.clinicalSignsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clinicalSignToolStripMenuItem,
            this.clinicalSignGroupToolStripMenuItem,
            this.clinicalSignMainGroupToolStripMenuItem});
            this.clinicalSignsToolStripMenuItem.Name = "clinicalSignsToolStripMenuItem";
            this.clinicalSignsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.clinicalSignsToolStripMenuItem.Text = "Clinical Sign";
            // 
            // clinicalSignToolStripMenuItem
            // 
            this.clinicalSignToolStripMenuItem.Name = "clinicalSignToolStripMenuItem";
            this.clinicalSignToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.clinicalSignToolStripMenuItem.Text = "Clinical Sign";
            this.clinicalSignToolStripMenuItem.Click += new System.EventHandler(this.HandleClinicalSignMasterMenuClick);
            // 
            // clinicalSignGroupToolStripMenuItem
            // 
            this.clinicalSignGroupToolStripMenuItem.Name = "clinicalSignGroupToolStripMenuItem";
            this.clinicalSignGroupToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.clinicalSignGroupToolStripMenuItem.Text = "Clinical Sign Group";
            this.clinicalSignGroupToolStripMenuItem.Click += new System.EventHandler(this.HandleClinicalSignGroupMasterMenuClick);
            // 
            // clinicalSignMainGroupToolStripMenuItem
            // 
            this.clinicalSignMainGroupToolStripMenuItem.Name = "clinicalSignMainGroupToolStripMenuItem";
            this.clinicalSignMainGroupToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.clinicalSignMainGroupToolStripMenuItem.Text = "Clinical Sign Main Group";
            this.clinicalSignMainGroupToolStripMenuItem.Click += new System.EventHandler(this.HandleClinicalSignMainGroupMasterMenuClick);
            // 
            // investigationsToolStripMenuItem
            // 
            this.investigationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.laboratoryTestGroupToolStripMenuItem,
            this.profileLaboratoryToolStripMenuItem,
            this.laboratoryTestToolStripMenuItem,
            this.imagingGroupToolStripMenuItem,
            this.imagingToolStripMenuItem,
            this.profileImagingToolStripMenuItem});
            this.investigationsToolStripMenuItem.Name = "investigationsToolStripMenuItem";
            this.investigationsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.investigationsToolStripMenuItem.Text = "Investigations";
            // 
            // laboratoryTestGroupToolStripMenuItem
            // 
            this.laboratoryTestGroupToolStripMenuItem.Name = "laboratoryTestGroupToolStripMenuItem";
            this.laboratoryTestGroupToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.laboratoryTestGroupToolStripMenuItem.Text = "Laboratory Test Group";
            this.laboratoryTestGroupToolStripMenuItem.Click += new System.EventHandler(this.HandleLaboratoryTestGroupClick);
            // 
            // profileLaboratoryToolStripMenuItem
            // 
            this.profileLaboratoryToolStripMenuItem.Name = "profileLaboratoryToolStripMenuItem";
            this.profileLaboratoryToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.profileLaboratoryToolStripMenuItem.Text = "Profile (Laboratory)";
            this.profileLaboratoryToolStripMenuItem.Click += new System.EventHandler(this.HandleProfileLabMasterMenuClick);
            // 
            // laboratoryTestToolStripMenuItem
            // 
            this.laboratoryTestToolStripMenuItem.Name = "laboratoryTestToolStripMenuItem";
            this.laboratoryTestToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.laboratoryTestToolStripMenuItem.Text = "Laboratory Test";
            this.laboratoryTestToolStripMenuItem.Click += new System.EventHandler(this.HandleLaboratoryTestClick);
            // 
            // imagingGroupToolStripMenuItem
            // 
            this.imagingGroupToolStripMenuItem.Name = "imagingGroupToolStripMenuItem";
            this.imagingGroupToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.imagingGroupToolStripMenuItem.Text = "Imaging Group";
            this.imagingGroupToolStripMenuItem.Click += new System.EventHandler(this.HandleImagingGroupMasterMenuClick);
            // 
            // imagingToolStripMenuItem
            // 
            this.imagingToolStripMenuItem.Name = "imagingToolStripMenuItem";
            this.imagingToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.imagingToolStripMenuItem.Text = "Imaging";
            this.imagingToolStripMenuItem.Click += new System.EventHandler(this.HandleImagingMasterMEnuClick);
            // 
            // profileImagingToolStripMenuItem
            // 
            this.profileImagingToolStripMenuItem.Name = "profileImagingToolStripMenuItem";
            this.profileImagingToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.profileImagingToolStripMenuItem.Text = "Profile (Imaging)";
            this.profileImagingToolStripMenuItem.Click += new System.EventHandler(this.HandleProfileImagingMasterMenuClick);
            // 
            // requisitionToolStripMenuItem
            // 
            this.requisitionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reqGroupsToolStripMenuItem});
            this.requisitionToolStripMenuItem.Name = "requisitionToolStripMenuItem";
            this.requisitionToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.requisitionToolStripMenuItem.Text = "Requisition";
            // 
            // reqGroupsToolStripMenuItem
            // 
            this.reqGroupsToolStripMenuItem.Name = "reqGroupsToolStripMenuItem";
            this.reqGroupsToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.reqGroupsToolStripMenuItem.Text = "Req Groups";
            this.reqGroupsToolStripMenuItem.Click += new System.EventHandler(this.HandleRequisitionClick);
            // 
            // surgeryToolStripMenuItem
            // 
            this.surgeryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.surgeryToolStripMenuItem1,
            this.subSubGroupToolStripMenuItem1,
            this.subGroupToolStripMenuItem1,
            this.groupToolStripMenuItem1});
            this.surgeryToolStripMenuItem.Name = "surgeryToolStripMenuItem";
            this.surgeryToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.surgeryToolStripMenuItem.Text = "Surgery";
            // 
            // surgeryToolStripMenuItem1
            // 
            this.surgeryToolStripMenuItem1.Name = "surgeryToolStripMenuItem1";
            this.surgeryToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.surgeryToolStripMenuItem1.Text = "Surgery";
            this.surgeryToolStripMenuItem1.Click += new System.EventHandler(this.HandleSurgeryMasterMenuClick);
            // 
            // subSubGroupToolStripMenuItem1
            // 
            this.subSubGroupToolStripMenuItem1.Name = "subSubGroupToolStripMenuItem1";
            this.subSubGroupToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.subSubGroupToolStripMenuItem1.Text = "Sub-Sub Group";
            this.subSubGroupToolStripMenuItem1.Click += new System.EventHandler(this.subSubGroupToolStripMenuItem1_Click);
            // 
            // subGroupToolStripMenuItem1
            // 
            this.subGroupToolStripMenuItem1.Name = "subGroupToolStripMenuItem1";
            this.subGroupToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.subGroupToolStripMenuItem1.Text = "Sub Group";
            this.subGroupToolStripMenuItem1.Click += new System.EventHandler(this.HandleOnSurgerySubGroupMenuClick);
            // 
            // groupToolStripMenuItem1
            // 
            this.groupToolStripMenuItem1.Name = "groupToolStripMenuItem1";
            this.groupToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.groupToolStripMenuItem1.Text = "Group";
            this.groupToolStripMenuItem1.Click += new System.EventHandler(this.HandleOnSurgeryGroupMenuClick);
            // 
            // ailmentsToolStripMenuItem
            // 
            this.ailmentsToolStripMenuItem.Name = "ailmentsToolStripMenuItem";
            this.ailmentsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ailmentsToolStripMenuItem.Text = "Ailments";
            this.ailmentsToolStripMenuItem.Click += new System.EventHandler(this.ailmentsToolStripMenuItem_Click);
            // 
            // examinationToolStripMenuItem
            // 
            this.examinationToolStripMenuItem.Name = "examinationToolStripMenuItem";
            this.examinationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.examinationToolStripMenuItem.Text = "Examination";
            this.examinationToolStripMenuItem.Click += new System.EventHandler(this.examinationToolStripMenuItem_Click);
            // 
            // scoreToolStripMenuItem
            // 
            this.scoreToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainScoreToolStripMenuItem,
            this.scoreDiagnosisToolStripMenuItem});
            this.scoreToolStripMenuItem.Name = "scoreToolStripMenuItem";
            this.scoreToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.scoreToolStripMenuItem.Text = "Score";
            // 
            // mainScoreToolStripMenuItem
            // 
            this.mainScoreToolStripMenuItem.Name = "mainScoreToolStripMenuItem";
            this.mainScoreToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.mainScoreToolStripMenuItem.Text = "Main Score";
            this.mainScoreToolStripMenuItem.Click += new System.EventHandler(this.HandleMainScoreMasterMenuClick);
            // 
            // scoreDiagnosisToolStripMenuItem
            // 
            this.scoreDiagnosisToolStripMenuItem.Name = "scoreDiagnosisToolStripMenuItem";
            this.scoreDiagnosisToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.scoreDiagnosisToolStripMenuItem.Text = "Score-Diagnosis";
            this.scoreDiagnosisToolStripMenuItem.Click += new System.EventHandler(this.HandleScoreDiagnosisClick);
            // 
            // recommendationsToolStripMenuItem
            // 
            this.recommendationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recommendationGroupToolStripMenuItem,
            this.recommendationToolStripMenuItem});
            this.recommendationsToolStripMenuItem.Name = "recommendationsToolStripMenuItem";
            this.recommendationsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.recommendationsToolStripMenuItem.Text = "Recommendations";
            // 
            // recommendationGroupToolStripMenuItem
            // 
            this.recommendationGroupToolStripMenuItem.Name = "recommendationGroupToolStripMenuItem";
            this.recommendationGroupToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.recommendationGroupToolStripMenuItem.Text = "Recommendation Group";
            this.recommendationGroupToolStripMenuItem.Click += new System.EventHandler(this.HandleRecommendationGroupClick);
            // 
            // recommendationToolStripMenuItem
            // 
            this.recommendationToolStripMenuItem.Name = "recommendationToolStripMenuItem";
            this.recommendationToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.recommendationToolStripMenuItem.Text = "Recommendation";
            this.recommendationToolStripMenuItem.Click += new System.EventHandler(this.HandleRecommendationClick);
            // 
            // otherToolStripMenuItem
            // 
            this.otherToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.religionToolStripMenuItem,
            this.rToolStripMenuItem,
            this.educationToolStripMenuItem,
            this.occupationToolStripMenuItem,
            this.exerciseToolStripMenuItem,
            this.exerciseFrequencyToolStripMenuItem});
            this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
            this.otherToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.otherToolStripMenuItem.Text = "Other";
            // 
            // religionToolStripMenuItem
            // 
            this.religionToolStripMenuItem.Name = "religionToolStripMenuItem";
            this.religionToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.religionToolStripMenuItem.Text = "Religion";
            this.religionToolStripMenuItem.Click += new System.EventHandler(this.HandleReligionMasterMenuClick);
            // 
            // rToolStripMenuItem
            // 
            this.rToolStripMenuItem.Name = "rToolStripMenuItem";
            this.rToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.rToolStripMenuItem.Text = "Relation";
            this.rToolStripMenuItem.Click += new System.EventHandler(this.HandleRelationMasterMenuClick);
            // 
            // educationToolStripMenuItem
            // 
            this.educationToolStripMenuItem.Name = "educationToolStripMenuItem";
            this.educationToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.educationToolStripMenuItem.Text = "Education";
            this.educationToolStripMenuItem.Click += new System.EventHandler(this.HandleEducationMasterMenuClick);
            // 
            // occupationToolStripMenuItem
            // 
            this.occupationToolStripMenuItem.Name = "occupationToolStripMenuItem";
            this.occupationToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.occupationToolStripMenuItem.Text = "Occupation";
            this.occupationToolStripMenuItem.Click += new System.EventHandler(this.HandleOccupationMasterMenuClick);
            // 
            // exerciseToolStripMenuItem
            // 
            this.exerciseToolStripMenuItem.Name = "exerciseToolStripMenuItem";
            this.exerciseToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.exerciseToolStripMenuItem.Text = "Exercise";
            this.exerciseToolStripMenuItem.Click += new System.EventHandler(this.HandleExerciseMasterMenuClick);
            // 
            // exerciseFrequencyToolStripMenuItem
            // 
            this.exerciseFrequencyToolStripMenuItem.Name = "exerciseFrequencyToolStripMenuItem";
            this.exerciseFrequencyToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.exerciseFrequencyToolStripMenuItem.Text = "Exercise Frequency";
            this.exerciseFrequencyToolStripMenuItem.Click += new System.EventHandler(this.HandleExerciseFrequencyMasterMenuClick);
            // 
            // commonToolStripMenuItem
            // 
            this.commonToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titleToolStripMenuItem,
            this.cityToolStripMenuItem,
            this.sttToolStripMenuItem,
            this.countryToolStripMenuItem,
            this.localityToolStripMenuItem});
            this.commonToolStripMenuItem.Name = "commonToolStripMenuItem";
            this.commonToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.commonToolStripMenuItem.Text = "Common";
            // 
            // titleToolStripMenuItem
            // 
            this.titleToolStripMenuItem.Name = "titleToolStripMenuItem";
            this.titleToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.titleToolStripMenuItem.Text = "Title";
            this.titleToolStripMenuItem.Click += new System.EventHandler(this.HandleTitleMenuClick);
            // 
            // cityToolStripMenuItem
            // 
            this.cityToolStripMenuItem.Name = "cityToolStripMenuItem";
            this.cityToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.cityToolStripMenuItem.Text = "City";
            this.cityToolStripMenuItem.Click += new System.EventHandler(this.HandleCityMenuClick);
            // 
            // sttToolStripMenuItem
            // 
            this.sttToolStripMenuItem.Name = "sttToolStripMenuItem";
            this.sttToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.sttToolStripMenuItem.Text = "State";
            this.sttToolStripMenuItem.Click += new System.EventHandler(this.HandleStateMenuClick);
            // 
            // countryToolStripMenuItem
            // 
            this.countryToolStripMenuItem.Name = "countryToolStripMenuItem";
            this.countryToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.countryToolStripMenuItem.Text = "Country";
            this.countryToolStripMenuItem.Click += new System.EventHandler(this.HandleCountryMenuClick);
            // 
            // localityToolStripMenuItem
            // 
            this.localityToolStripMenuItem.Name = "localityToolStripMenuItem";
            this.localityToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.localityToolStripMenuItem.Text = "Locality";
            this.localityToolStripMenuItem.Click += new System.EventHandler(this.HandleOnLocalityMasterMenuClick);
            // 
            // appointmentsToolStripMenuItem
            // 
            this.appointmentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.appointmentRTypeMasteToolStripMenuItem,
            this.holidayMasterToolStripMenuItem,
            this.followUpPrefrencesToolStripMenuItem,
            this.synchToolStripMenuItem,
            this.confirmAppointmentToolStripMenuItem});
            this.appointmentsToolStripMenuItem.Name = "appointmentsToolStripMenuItem";
            this.appointmentsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.appointmentsToolStripMenuItem.Text = "Appointments";
            // 
            // appointmentRTypeMasteToolStripMenuItem
            // 
            this.appointmentRTypeMasteToolStripMenuItem.Name = "appointmentRTypeMasteToolStripMenuItem";
            this.appointmentRTypeMasteToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.appointmentRTypeMasteToolStripMenuItem.Text = "Appointment Type Master";
            this.appointmentRTypeMasteToolStripMenuItem.Click += new System.EventHandler(this.appointmentRTypeMasteToolStripMenuItem_Click);
            // 
            // holidayMasterToolStripMenuItem
            // 
            this.holidayMasterToolStripMenuItem.Name = "holidayMasterToolStripMenuItem";
            this.holidayMasterToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.holidayMasterToolStripMenuItem.Text = "Holiday Master";
            this.holidayMasterToolStripMenuItem.Click += new System.EventHandler(this.holidayMasterToolStripMenuItem_Click);
            // 
            // followUpPrefrencesToolStripMenuItem
            // 
            this.followUpPrefrencesToolStripMenuItem.Name = "followUpPrefrencesToolStripMenuItem";
            this.followUpPrefrencesToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.followUpPrefrencesToolStripMenuItem.Text = "FollowUp Preference";
            this.followUpPrefrencesToolStripMenuItem.Click += new System.EventHandler(this.followUpPrefrencesToolStripMenuItem_Click);
            // 
            // synchToolStripMenuItem
            // 
            this.synchToolStripMenuItem.Name = "synchToolStripMenuItem";
            this.synchToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.synchToolStripMenuItem.Text = "Synch";
            this.synchToolStripMenuItem.Click += new System.EventHandler(this.synchToolStripMenuItem_Click);
            // 
            // confirmAppointmentToolStripMenuItem
            // 
            this.confirmAppointmentToolStripMenuItem.Name = "confirmAppointmentToolStripMenuItem";
            this.confirmAppointmentToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.confirmAppointmentToolStripMenuItem.Text = "Confirm Appointment";
            this.confirmAppointmentToolStripMenuItem.Click += new System.EventHandler(this.confirmAppointmentToolStripMenuItem_Click);
            // 
            // counsellingToolStripMenuItem
            // 
            this.counsellingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.counsellingMasterToolStripMenuItem,
            this.counsellingGroupMasterToolStripMenuItem});
            this.counsellingToolStripMenuItem.Name = "counsellingToolStripMenuItem";
            this.counsellingToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.counsellingToolStripMenuItem.Text = "Counselling";
            this.counsellingToolStripMenuItem.Visible = false;
            // 
            // counsellingMasterToolStripMenuItem
            // 
            this.counsellingMasterToolStripMenuItem.Name = "counsellingMasterToolStripMenuItem";
            this.counsellingMasterToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.counsellingMasterToolStripMenuItem.Text = "Counselling Master";
            // 
            // counsellingGroupMasterToolStripMenuItem
            // 
            this.counsellingGroupMasterToolStripMenuItem.Name = "counsellingGroupMasterToolStripMenuItem";
            this.counsellingGroupMasterToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.counsellingGroupMasterToolStripMenuItem.Text = "Counselling Group Master";
            // 
            // utilitiesToolStripMenuItem
            // 
            this.utilitiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupToolStripMenuItem,
            this.uploadPatientPhotoToolStripMenuItem,
            this.uploadNotesToolStripMenuItem,
            this.viewLogsToolStripMenuItem,
            this.restoreToolStripMenuItem,
            this.applicationSettingsToolStripMenuItem});
            this.utilitiesToolStripMenuItem.Name = "utilitiesToolStripMenuItem";
            this.utilitiesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.utilitiesToolStripMenuItem.Text = "Utilities";
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.backupToolStripMenuItem.Text = "Backup";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // uploadPatientPhotoToolStripMenuItem
            // 
            this.uploadPatientPhotoToolStripMenuItem.Name = "uploadPatientPhotoToolStripMenuItem";
            this.uploadPatientPhotoToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.uploadPatientPhotoToolStripMenuItem.Text = "Upload Patient Photo";
            this.uploadPatientPhotoToolStripMenuItem.Click += new System.EventHandler(this.HandleUploadPatientPhoto);
            // 
            // uploadNotesToolStripMenuItem
            // 
            this.uploadNotesToolStripMenuItem.Name = "uploadNotesToolStripMenuItem";
            this.uploadNotesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.uploadNotesToolStripMenuItem.Text = "Upload Notes";
            this.uploadNotesToolStripMenuItem.Click += new System.EventHandler(this.HandleUploadNoteClick);
            // 
            // viewLogsToolStripMenuItem
            // 
            this.viewLogsToolStripMenuItem.Name = "viewLogsToolStripMenuItem";
            this.viewLogsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.viewLogsToolStripMenuItem.Text = "View Logs";
            this.viewLogsToolStripMenuItem.Click += new System.EventHandler(this.viewLogsToolStripMenuItem_Click);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.restoreToolStripMenuItem.Text = "Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // commentsToolStripMenuItem
            // 
            this.commentsToolStripMenuItem.Name = "commentsToolStripMenuItem";
            this.commentsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.commentsToolStripMenuItem.Text = "Comments";
            this.commentsToolStripMenuItem.Click += new System.EventHandler(this.HandleCommentsClick);
            // 
            // hospitalToolStripMenuItem
            // 
            this.hospitalToolStripMenuItem.Name = "hospitalToolStripMenuItem";
            this.hospitalToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.hospitalToolStripMenuItem.Text = "Hospital";
            this.hospitalToolStripMenuItem.Click += new System.EventHandler(this.HandleHospitalClick);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languagePreferenceToolStripMenuItem,
            this.translationToolStripMenuItem});
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.reportToolStripMenuItem.Text = "Report";
            // 
            // languagePreferenceToolStripMenuItem
            // 
            this.languagePreferenceToolStripMenuItem.Name = "languagePreferenceToolStripMenuItem";
            this.languagePreferenceToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.languagePreferenceToolStripMenuItem.Text = "Language Preference";
            this.languagePreferenceToolStripMenuItem.Click += new System.EventHandler(this.HandleLanguagePreference);
            // 
            // translationToolStripMenuItem
            // 
            this.translationToolStripMenuItem.Name = "translationToolStripMenuItem";
            this.translationToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.translationToolStripMenuItem.Text = "Translation";
            this.translationToolStripMenuItem.Click += new System.EventHandler(this.translationToolStripMenuItem_Click);
            // 
            // sMSToolStripMenuItem
            // 
            this.sMSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationToolStripMenuItem});
            this.sMSToolStripMenuItem.Name = "sMSToolStripMenuItem";
            this.sMSToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sMSToolStripMenuItem.Text = "SMS";
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.configurationToolStripMenuItem.Text = "Configuration";
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // applicationThemeToolStripMenuItem
            // 
            this.applicationThemeToolStripMenuItem.Name = "applicationThemeToolStripMenuItem";
            this.applicationThemeToolStripMenuItem.Size = new System.Drawing.Size(119, 20);
            this.applicationThemeToolStripMenuItem.Text = "Application Theme";
            this.applicationThemeToolStripMenuItem.Click += new System.EventHandler(this.HandleAppThemeClicked);
            // 
            // userManagementToolStripMenuItem
            // 
            this.userManagementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changePasswordToolStripMenuItem,
            this.m_manageUserMenu});
            this.userManagementToolStripMenuItem.Name = "userManagementToolStripMenuItem";
            this.userManagementToolStripMenuItem.Size = new System.Drawing.Size(93, 20);
            this.userManagementToolStripMenuItem.Text = "Management ";
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click);
            // 
            // m_manageUserMenu
            // 
            this.m_manageUserMenu.Name = "m_manageUserMenu";
            this.m_manageUserMenu.Size = new System.Drawing.Size(168, 22);
            this.m_manageUserMenu.Text = "Manage ";
            this.m_manageUserMenu.Click += new System.EventHandler(this.HandleManageUserClick);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.handlesToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // handlesToolStripMenuItem
            // 
            this.handlesToolStripMenuItem.Name = "handlesToolStripMenuItem";
            this.handlesToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.handlesToolStripMenuItem.Text = "Handles";
            this.handlesToolStripMenuItem.Click += new System.EventHandler(this.handlesToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languagesToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // languagesToolStripMenuItem
            // 
            this.languagesToolStripMenuItem.Name = "languagesToolStripMenuItem";
            this.languagesToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.languagesToolStripMenuItem.Text = "Languages";
            this.languagesToolStripMenuItem.Click += new System.EventHandler(this.languagesToolStripMenuItem_Click);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.logoutToolStripMenuItem.Text = "Logout";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.HandleLogOutClick);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.toolStrip2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 24);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(808, 36);
            this.kryptonPanel1.TabIndex = 4;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton6});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(808, 36);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::VellaRio.eMedApp.Properties.Resources.home;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(62, 33);
            this.toolStripButton5.Text = "HOME";
            this.toolStripButton5.Click += new System.EventHandler(this.HandleHomeClick);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::VellaRio.eMedApp.Properties.Resources.Appointment;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(108, 33);
            this.toolStripButton2.Text = "APPOINTMENT";
            this.toolStripButton2.Click += new System.EventHandler(this.HandleOnAppointmentPop);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::VellaRio.eMedApp.Properties.Resources.Message;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(81, 33);
            this.toolStripButton3.Text = "TAKE MSG";
            this.toolStripButton3.Click += new System.EventHandler(this.HandleOnMessagePop);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::VellaRio.eMedApp.Properties.Resources.femalePatetient;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(76, 33);
            this.toolStripButton4.Text = "REGISTER";
            this.toolStripButton4.Click += new System.EventHandler(this.HandleOnRegisterPop);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::VellaRio.eMedApp.Properties.Resources.settings;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(69, 33);
            this.toolStripButton6.Text = "Settings";
            this.toolStripButton6.Click += new System.EventHandler(this.HandleOnSettingsClick);
            // 
            // m_mainPanel
            // 
            this.m_mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainPanel.Location = new System.Drawing.Point(0, 60);
            this.m_mainPanel.Name = "m_mainPanel";
            this.m_mainPanel.Size = new System.Drawing.Size(808, 366);
            this.m_mainPanel.TabIndex = 5;
            // 
            // mainBottomCnt1
            // 
            this.mainBottomCnt1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mainBottomCnt1.Location = new System.Drawing.Point(0, 426);
            this.mainBottomCnt1.Name = "mainBottomCnt1";
            this.mainBottomCnt1.Size = new System.Drawing.Size(808, 33);
            this.mainBottomCnt1.TabIndex = 3;
            // 
            // applicationSettingsToolStripMenuItem
            // 
            this.applicationSettingsToolStripMenuItem.Name = "applicationSettingsToolStripMenuItem";
            this.applicationSettingsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.applicationSettingsToolStripMenuItem.Text = "Application Settings";
            this.applicationSettingsToolStripMenuItem.Click += new System.EventHandler(this.applicationSettingsToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 459);
            this.Controls.Add(this.m_mainPanel);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.mainBottomCnt1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.toolStrip1);
            this.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(54));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.Load += new System.EventHandler(this.HandleMainFormLoaded);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
