/*
 * Reception side menu that swaps the main form's right-hand panel. Each link click creates its
 * panel control if there is none or it has been disposed, hands it to the main form, calls its
 * Init, and records which link is showing, so clicking the same link again does nothing. Init
 * resets the current link, starts a 5-second timer that refreshes the Messages link's count of
 * recently answered but incomplete queries, opens Register Patient, and starts the appointment
 * chart for today. Panels listed in _cleanControls are disposed with the menu, after the timer is
 * stopped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedApp.Controls.Consult;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedApp.Controls.Consult.Queries;

namespace VellaRio.eMedApp.Controls.Reception
{
    public partial class ReceptionLeftMenu : UserControl, IeMedControl, IEmedMainMenu
    {
        /// <summary>
        /// Marks which panel is showing. NONE matches no link, so the first click on any link goes
        /// ahead.
        /// </summary>
        enum LINKS { NONE=0, REG_PAT, PAT_VISIT, APT, LAB_RES, MSG}
        LINKS _currLink;

        Timer _timer;
        RegisterPatientCnt _registerPat;
        VisitQueueCnt _visitQueueCnt;
        ResultEntryCtr _resultEntry;
        QueryDisplayCtl _query;
        ConsultMainCtr _consult;

        /// <summary>
        /// Panels to dispose together with this menu in DisposeAll.
        /// </summary>
        List<IDisposable> _cleanControls = new List<IDisposable>();

        public ReceptionLeftMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resetting to NONE first means the Register Patient call below always runs, even if that
        /// panel was the last one shown. The null check on the timer keeps a repeated Init from
        /// adding a second Tick handler.
        /// </summary>
        public void Init()
        {
            try{
                _currLink = LINKS.NONE;
                if (_timer == null)
                {
                    _timer = new Timer();
                    _timer.Tick += new EventHandler(HandleRefresh);
                    _timer.Interval = 5000;
                    _timer.Start();
                }
                // Refreshes the count at once instead of waiting 5000 ms for the first tick.
                HandleRefresh(null, null);
                HandleRegisterPatientClick(null, null);
                // Shows today only: if today is the 10th, the range runs from the 10th at 00:00 to
                // the 11th at 00:00.
                apointmentChart1.StartDate = DateTime.Today;
                apointmentChart1.EndDate = DateTime.Today.AddDays(1);
                apointmentChart1.Start();
            }
            catch(Exception)
            {
            }
        }

        void HandleRefresh(object sender, EventArgs e)
        {
            try
            {
                // Counts only answers from the last seven days: on the 10th, answers dated the 3rd
                // at 00:00 or later.
                DateTime ansDate = DateTime.Today.AddDays(-7);
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    eMedEntities de = ctx.DB;
                    // Any failure is swallowed, so the label keeps its previous text until a later
                    // tick succeeds.
                    int qryCount = de.PendingQueries.Where(i => ((i.IsAnswered == true) && (i.IsComplete == false) && (i.AnswerDate >= ansDate))).Count();
                    m_messageLink.Text = "Messages (" + qryCount.ToString() + ")";
                }
            }
            catch (Exception)
            {
            }
        }

        void HandleRegisterPatientClick(object sender, EventArgs e)
        {
            // A repeat click on the showing link returns early, so the panel is not set up again.
            if (_currLink == LINKS.REG_PAT) return;
            if (_registerPat == null || _registerPat.IsDisposed)
            {
                _registerPat = new RegisterPatientCnt();
                _cleanControls.Add(_registerPat);
            }
            // The panel is placed in the main form before its Init runs.
            eMedContext.GetContext().MainForm.ChangeRightPanel(_registerPat);
            _registerPat.Init();
            _currLink = LINKS.REG_PAT;
        }

        void HandleAppointmentClick(object sender, EventArgs e)
        {
            if (_currLink == LINKS.APT) return;
            if (_visitQueueCnt == null || _visitQueueCnt.IsDisposed)
            {
                _visitQueueCnt = new VisitQueueCnt();
            }
            eMedContext.GetContext().MainForm.ChangeRightPanel(_visitQueueCnt);
            _visitQueueCnt.Init();
            _currLink = LINKS.APT;
        }

        public void HandleDefaultMenu()
        {

        }

        void HandleLabResultClick(object sender, EventArgs e)
        {
            if (_currLink == LINKS.LAB_RES) return;
            if (_resultEntry == null || _resultEntry.IsDisposed)
            {
                _resultEntry = new ResultEntryCtr();
                _cleanControls.Add(_resultEntry);
            }
            eMedContext.GetContext().MainForm.ChangeRightPanel(_resultEntry);
            _resultEntry.Init();
            _currLink = LINKS.LAB_RES;
        }

        void HandleMessageLinkClicked(object sender, EventArgs e)
        {
            if (_currLink == LINKS.MSG) return;
            if (_query == null || _query.IsDisposed)
            {
                _query = new QueryDisplayCtl();
                _cleanControls.Add(_query);
            }
            // Answered is set on every click, before the control is placed and initialised.
            _query.Answered = true;
            eMedContext.GetContext().MainForm.ChangeRightPanel(_query);
            _query.Init();
            _currLink = LINKS.MSG;
        }

        void HandlePatientVisitsClick(object sender, EventArgs e)
        {
            if (_currLink == LINKS.PAT_VISIT) return;

            if (_consult == null || _consult.IsDisposed)
            {
                _consult = new ConsultMainCtr();
                _cleanControls.Add(_consult);
            }
            eMedContext.GetContext().MainForm.ChangeRightPanel(_consult);
            _consult.Init();
            _currLink = LINKS.PAT_VISIT;
        }

        private void Stop()
        {
            try
            {
                if (_timer != null)
                {
                    _timer.Stop();
                    _timer.Dispose();
                }
            }
            catch
            { 
            }
            // Set to null even if Stop or Dispose threw, so a later Init builds a new timer.
            _timer = null;
        }

        void DisposeAll()
        {
            Stop();
            // DisposeCtrl swallows its own failures, so one failing panel does not stop the rest
            // from being disposed.
            foreach (IDisposable ind in _cleanControls)
            {
                DisposeCtrl(ind);
            }
        }

        void DisposeCtrl(IDisposable cnt)
        {
            try
            {
                if (cnt == null) return;
                // The control is cleared before it is disposed.
                WindowHandleHelper.ClearControl(cnt, false);
                cnt.Dispose();
                cnt = null;
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Runs whatever the value of disposing, so the timer and panels are released on both
            // dispose paths.
            DisposeAll();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
