/*
 * Serves as the left-hand report menu: each link click wired in the designer part runs one handler
 * that shows a report screen in the main form's right panel. Each handler builds its screen
 * lazily, caches it in a field, reuses it while it is not disposed, and calls its Init again on
 * every click. Several fields share one host type, LabReplyPatCtrl or certcontrol, and each
 * becomes a specific report when a new inner report control is plugged in before it is displayed.
 * Every screen created here is also recorded in _controls, which DisposeAll walks when this menu
 * is disposed.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Report.imaging;
using VellaRio.eMedApp.Controls.Report.lab;
using VellaRio.eMedApp.Controls.Report.certificate;
using VellaRio.eMedApp.Properties;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Classes;
using VellaRio.syreToReport.specialistref;
using VellaRio.syreToReport.Appointment;
using VellaRio.syreToReport.Prescription;

namespace VellaRio.eMedApp.Controls.Report {
    public partial class ReportLeftMenu : UserControl, IEmedMainMenu, IeMedControl {
        /// <summary>
        /// Cached screens, one per menu entry; each is null until its first click and is rebuilt on
        /// a later click if it is found disposed.
        /// </summary>
        private ClinicalReportCtr _clinicalReport;
        private LabReportCtr _labReport;
        private DrugPrescriptionReport _presc;
        private ReceiptRegisterCtr _receiptRegister;
        private EditReceitCntr _editReceipt;
        private RequisitionRpt _requisition;
        private LabReplyPatCtrl _labReply;
        /// <summary>
        /// These fields all hold the same LabReplyPatCtrl type; what each one shows depends on the
        /// host its handler passes to SetReportControl and on the NeedsPractioner value it sets.
        /// </summary>
        private LabReplyPatCtrl _labReplyPatient;
        private LabReplyPatCtrl _labReplyImg;
        private LabReplyPatCtrl _prescriptionReport;
        private LabReplyPatCtrl _bedClassReport;
        private certcontrol _certAtt;
        private certcontrol _certDxRx;
        private certcontrol _certOnleave;
        private LabReplyPatCtrl _specialRef;
        private AppointmentReportCtr _aptReport;
        /// <summary>
        /// Every screen created by a handler is appended here and never removed, so a screen
        /// rebuilt after disposal adds a new entry while the old instance stays in the list.
        /// DisposeAll walks this list.
        /// </summary>
        private List<IDisposable> _controls = new List<IDisposable>();

        public ReportLeftMenu() {
            InitializeComponent();
        }


        /// <summary>
        /// Static, so one value is shared by every ReportLeftMenu instance and by any code that
        /// reads it through the type; Init sets it back to null.
        /// </summary>
        public static PatientMaster PatientMaster { get; set; }

        #region IEmedMenu implementation

        /// <summary>
        /// Does nothing; this menu opens no report screen by default.
        /// </summary>
        public void HandleDefaultMenu() {
        }

        public void Init() {
            PatientMaster = null;
        }

        #endregion

        /// <summary>
        /// Typical handler: create the screen on first use or after disposal, register it for
        /// disposal, hand it to the main form's right panel, then call Init. Because Init runs on
        /// every click, a reused screen is re-initialised each time it is opened. Errors are shown
        /// in a message box rather than escaping the click event.
        /// </summary>
        private void HandleClinicalReportClicked(object sender, EventArgs e) {
            try {
                if (_clinicalReport == null || _clinicalReport.IsDisposed) {
                    _clinicalReport = new ClinicalReportCtr();
                    _controls.Add(_clinicalReport);
                }
                eMedContext.GetContext().MainForm.ChangeRightPanel(_clinicalReport);
                _clinicalReport.Init();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleOnLabReportClick(object sender, EventArgs e) {
            try {
                if (_labReport == null || _labReport.IsDisposed) {
                    _labReport = new LabReportCtr();
                    _controls.Add(_labReport);
                }
                eMedContext.GetContext().MainForm.ChangeRightPanel(_labReport);
                _labReport.Init();
            }
            catch (Exception exception) {
                MessageBox.Show(exception.Message);
            }

        }

        private void HandlePrescriptionClick(object sender, EventArgs e) {
            try {
                if (_presc == null || _presc.IsDisposed) {
                    _presc = new DrugPrescriptionReport();
                    _controls.Add(_presc);
                }
                eMedContext.GetContext().MainForm.ChangeRightPanel(_presc);
                _presc.Init();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleReceiptRegisterClick(object sender, EventArgs e) {
            try {
                if (_receiptRegister == null || _receiptRegister.IsDisposed) {
                    _receiptRegister = new ReceiptRegisterCtr();
                    _controls.Add(_receiptRegister);
                }
                eMedContext.GetContext().MainForm.ChangeRightPanel(_receiptRegister);
                _receiptRegister.Init();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// In the designer part this handler is wired to the link's Click event, whereas the other
        /// links use LinkClicked.
        /// </summary>
        private void HandleOnReceiptClicck(object sender, EventArgs e) {
            try {
                if (_editReceipt == null || _editReceipt.IsDisposed) {
                    _editReceipt = new EditReceitCntr();
                    _controls.Add(_editReceipt);
                }
                eMedContext.GetContext().MainForm.ChangeRightPanel(_editReceipt);
                _editReceipt.Init();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleRequis(object sender, EventArgs e) {
            try {
                if (_requisition == null || _requisition.IsDisposed) {
                    _requisition = new RequisitionRpt();
                    _controls.Add(_requisition);
                }
                eMedContext.GetContext().MainForm.ChangeRightPanel(_requisition);
                _requisition.Init();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A new RefDocReportHostCtr is passed on every click, so the host inside the cached screen
        /// is replaced rather than reused. NeedsPractioner is set to true before Init runs.
        /// </summary>
        private void HandleRefDocNote(object sender, EventArgs e) {
            try {
                if (_labReply == null || _labReply.IsDisposed) {
                    _labReply = new LabReplyPatCtrl();
                    _controls.Add(_labReply);
                }
                _labReply.NeedsPractioner = true;
                _labReply.SetReportControl(new RefDocReportHostCtr());
                eMedContext.GetContext().MainForm.ChangeRightPanel(_labReply);
                _labReply.Init();
            }
            catch (Exception exception) {
                MessageBox.Show(exception.Message);
            }
        }
        
        /// <summary>
        /// This handler and all those below it have no try/catch, so an exception from
        /// construction, ChangeRightPanel or Init propagates out of the click event.
        /// </summary>
        private void HandleLabReplyClick(object sender, EventArgs e) {
            if (_labReplyPatient == null || _labReplyPatient.IsDisposed) {
                _labReplyPatient = new LabReplyPatCtrl();
                _controls.Add(_labReplyPatient);
            }
            _labReplyPatient.NeedsPractioner = false;
            _labReplyPatient.SetReportControl(new LabReportHost());
            eMedContext.GetContext().MainForm.ChangeRightPanel(_labReplyPatient);
            _labReplyPatient.Init();
           
        }


        private void HandleImgReplyClick(object sender, EventArgs e) {
            if (_labReplyImg == null || _labReplyImg.IsDisposed) {
                _labReplyImg = new LabReplyPatCtrl();
                _controls.Add(_labReplyImg);
            }
            _labReplyImg.NeedsPractioner = false;
            _labReplyImg.SetReportControl(new ImgreportHost());
            eMedContext.GetContext().MainForm.ChangeRightPanel(_labReplyImg);
            _labReplyImg.Init();

        }

        /// <summary>
        /// Reuses the LabReplyPatCtrl shell with a prescription report control and no practitioner
        /// requirement. The link labelled Prescription is wired here, not to
        /// HandlePrescriptionClick.
        /// </summary>
        private void HandlePrescriptionReportClick(object sender, EventArgs e) {
            if (_prescriptionReport == null || _prescriptionReport.IsDisposed) {
                _prescriptionReport = new LabReplyPatCtrl();
                _controls.Add(_prescriptionReport);
            }
            _prescriptionReport.NeedsPractioner = false;
            _prescriptionReport.SetReportControl(new prescriptionreportctrl());
            eMedContext.GetContext().MainForm.ChangeRightPanel(_prescriptionReport);
            _prescriptionReport.Init();
        }

        /// <summary>
        /// loadHospitals is called on every click, before the host is set, so the hospital list is
        /// reloaded each time this screen opens.
        /// </summary>
        private void HandleHospitalAdmissionNote(object sender, EventArgs e){
            if (_bedClassReport == null || _bedClassReport.IsDisposed)
            {
                _bedClassReport = new LabReplyPatCtrl();
                _controls.Add(_bedClassReport);
            }
            _bedClassReport.NeedsPractioner = true;
            _bedClassReport.loadHospitals();
            _bedClassReport.SetReportControl(new BedClassReportHost());
            eMedContext.GetContext().MainForm.ChangeRightPanel(_bedClassReport);
            _bedClassReport.Init();
        }

        /// <summary>
        /// The option control is attached only when the certcontrol is created, so the same options
        /// instance survives later clicks. The report host is different: a new certAttendanceHost
        /// replaces the old one on every click.
        /// </summary>
        private void HandleAttendanceCertClick(object sender, EventArgs e){
            if (_certAtt == null || _certAtt.IsDisposed)
            {
                _certAtt = new certcontrol();
                _controls.Add(_certAtt);
                certAttendanceOption aCertAttendanceOption = new certAttendanceOption();
                _certAtt.SetCertOptionControl(aCertAttendanceOption);
            }
            certAttendanceHost aCertAttendanceHost = new certAttendanceHost();
            _certAtt.SetReportControl(aCertAttendanceHost);
            eMedContext.GetContext().MainForm.ChangeRightPanel(_certAtt);
            _certAtt.Init();
        }

        /// <summary>
        /// Same pattern as the attendance certificate: certDxRxOption is attached once at creation,
        /// and a new certDxRxHost is supplied on each click.
        /// </summary>
        private void HandleDxRxCert(object sender, EventArgs e){
            if (_certDxRx == null || _certDxRx.IsDisposed)
            {
                _certDxRx = new certcontrol();
                _controls.Add(_certDxRx);
                certDxRxOption aCertDxRxOption = new certDxRxOption();
                _certDxRx.SetCertOptionControl(aCertDxRxOption);
            }
            certDxRxHost aCertDxRxHost = new certDxRxHost();
            _certDxRx.SetReportControl(aCertDxRxHost);
            eMedContext.GetContext().MainForm.ChangeRightPanel(_certDxRx);
            _certDxRx.Init();
        }

        /// <summary>
        /// Same pattern again: certLeaveOption is attached once at creation, and a new
        /// certLeaveHost replaces the host on every click.
        /// </summary>
        private void HandleOnLeaveClicl(object sender, EventArgs e){
            if (_certOnleave == null || _certOnleave.IsDisposed)
            {
                _certOnleave = new certcontrol();
                _controls.Add(_certOnleave);
                certLeaveOption aCertLeaveOption = new certLeaveOption();
                _certOnleave.SetCertOptionControl(aCertLeaveOption);
            }
            certLeaveHost aCertLeaveHost = new certLeaveHost();
            _certOnleave.SetReportControl(aCertLeaveHost);
            eMedContext.GetContext().MainForm.ChangeRightPanel(_certOnleave);
            _certOnleave.Init();
        }

        /// <summary>
        /// Requires a practitioner, like the referring-doctor note, but plugs in a SpecialRefHost.
        /// </summary>
        private void HandleSpecialistRefNote(object sender, EventArgs e) {
            if (_specialRef == null || _specialRef.IsDisposed)
            {
                _specialRef = new LabReplyPatCtrl();
                _controls.Add(_specialRef);
            }
            _specialRef.NeedsPractioner = true;
            _specialRef.SetReportControl(new SpecialRefHost());
            eMedContext.GetContext().MainForm.ChangeRightPanel(_specialRef);
            _specialRef.Init();
        }


        /// <summary>
        /// Shows AppointmentReportCtr directly, with no host or flag setup.
        /// </summary>
        private void HandleOnAptClick(object sender, EventArgs e){
            if (_aptReport == null || _aptReport.IsDisposed)
            {
                _aptReport = new AppointmentReportCtr();
                _controls.Add(_aptReport);
            }

            eMedContext.GetContext().MainForm.ChangeRightPanel(_aptReport);
            _aptReport.Init();
        }

        /// <summary>
        /// Called first from Dispose in the designer part, before the designer's components
        /// container is disposed.
        /// </summary>
        private void DisposeAll(){
            foreach (IDisposable cnt in _controls) {
                DisposeCtrl(cnt);
            }

        }

        /// <summary>
        /// Calls WindowHandleHelper.ClearControl before Dispose. Null entries are skipped, and any
        /// exception is swallowed, so a failure on one screen does not stop DisposeAll from
        /// reaching the remaining entries.
        /// </summary>
        private void DisposeCtrl(IDisposable cnt) {
            try {
                if (cnt == null) return;
                WindowHandleHelper.ClearControl(cnt, false);
                cnt.Dispose();
                cnt = null;
            }
            catch {
                // ignored
            }
        }
    }
}
