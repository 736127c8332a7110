/*
 * Side menu that swaps the main form's right panel between an appointment queue, a consultation
 * view and a query list. It keeps one instance of each view and creates a new one only when the
 * cached one is null or disposed. A _currLink marker stops a click from reloading the view already
 * shown. Init opens the appointment view, starts a 5-second timer that refreshes the
 * unanswered-query count on the query link, and starts the appointment chart. Stop releases the
 * timer, and disposal also disposes the three views.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedAppData;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Consult.Queries;
using VellaRio.eMedDB;
using System.Linq;
using VellaRio.eMedApp.Controls.Consult.Charts;
using VellaRio.eMedAppData.Helpers;
namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class ConsultMenu : UserControl, IeMedControl, IEmedMainMenu
    {

        /// <summary>
        /// Records which view the right panel shows; each click handler returns early when its own
        /// value is already current.
        /// </summary>
        private enum LINKS
        {
            /// <summary>
            /// No view shown; Init sets this so the appointment click is never skipped as a repeat.
            /// </summary>
            NONE = 0,

            APT = 1,

            CONS = 2,

            MSG = 3
        }
       
        private LINKS _currLink;
        /// <summary>
        /// Created by Init and released and nulled by Stop, so a later Init builds a fresh one.
        /// </summary>
        private Timer _timer;
        /// <summary>
        /// Cached views, one per link, reused across clicks.
        /// </summary>
        private ConsultMainCtr _consultMainControl;
        private VisitQueueCnt _visitQ;
        private QueryDisplayCtl _queryCnt;
        public ConsultMenu()
        {
            InitializeComponent();            
        }

        public void Init() 
        {
            try
            {
                _currLink = LINKS.NONE;
                // Called directly with null arguments because the handler ignores both.
                HandleVisitQClick(null, null);
                // The null check keeps repeated Init calls from stacking timers and Tick handlers.
                if (_timer == null) 
                {
                    _timer = new Timer();
                    _timer.Interval = 5000;
                    _timer.Tick += HandleRefresh;
                    _timer.Start();
                }
                // The chart covers today from midnight to the next midnight.
                apointmentChart1.StartDate = DateTime.Today;
                apointmentChart1.EndDate = DateTime.Today.AddDays(1);
                apointmentChart1.Start();
                PostLoad();
            }
            catch { }

        }
        public void Stop()
        {
            try
            {
                _timer.Stop();
                _timer.Dispose();
            }
            catch (Exception) { }
            _timer = null;
        }
        private void HandleRefresh(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the designer caption on every tick, so after 5 seconds the link
                // reads, for example, "Messages (2)".
                m_pendingQueryLink.Text = "Messages (" + GetPendingQueries() + ")";
            }
            catch(Exception)
            { }
        }

        /// <summary>
        /// Counts unanswered pending queries whose VisitId matches a consult file Id; a query with
        /// no matching consult file is dropped by the join. Any database error yields 0, so the
        /// refresh shows "Messages (0)" instead of failing.
        /// </summary>
        public static int GetPendingQueries()
        {
            try
            {
                using (eMedDBContext db = new eMedDBContext())
                {
                    var eMed = db.DB;
                    return (from x in eMed.PendingQueries
                            join v in eMed.ConsultFiles on x.VisitId equals v.Id
                            where x.IsAnswered == false
                            select x).Count();
                }
            }
            catch (Exception) { }
            return 0;
        }
        #region Menu Link Opervations
        private void HandleConsultationClick(object sender, EventArgs e)
        {
            if (_currLink == LINKS.CONS)
                return;
            if (_consultMainControl == null || _consultMainControl.IsDisposed) 
            {                
                _consultMainControl = new ConsultMainCtr();
            }
            // The view is placed in the panel before Init runs, and _currLink changes last, so if
            // Init throws the next click on the same link tries again.
            eMedContext.GetContext().MainForm.ChangeRightPanel(_consultMainControl);
            _consultMainControl.Init();
            PostLoad();
            _currLink = LINKS.CONS;
        }

        public void HandleDefaultMenu() 
        {
            PostLoad();
        }
        private void HandleVisitQClick(object sender, EventArgs e)
        {
            if (_currLink == LINKS.APT)
                return;
            if (_visitQ == null || _visitQ.IsDisposed) 
            {
                _visitQ = new VisitQueueCnt();
            }            
            eMedContext.GetContext().MainForm.ChangeRightPanel(_visitQ);
            _visitQ.Init();
            PostLoad();
            _currLink = LINKS.APT;
        }
        private void HandlePendingQueryClick(object sender, EventArgs e) 
        {
            if (_currLink == LINKS.MSG)
                return;          
            if (_queryCnt == null || _queryCnt.IsDisposed) 
            {
                _queryCnt = new QueryDisplayCtl();
            }            
            eMedContext.GetContext().MainForm.ChangeRightPanel(_queryCnt);
            _queryCnt.Init();
            PostLoad();
            _currLink = LINKS.MSG;
        }
        /// <summary>
        /// Writes an empty message to the main form after every view switch.
        /// </summary>
        private void PostLoad()
        {            
            eMedContext.GetContext().MainForm.WriteMessage("");
        }
        #endregion

        #region Dispose
        private void DisposeAll() 
        {
            Stop();
            DisposeCtrl(_consultMainControl);
            DisposeCtrl(_visitQ);
            DisposeCtrl(_queryCnt);
        }
        private void DisposeCtrl(IDisposable cnt)
        {
            try
            {
                if (cnt == null)
                    return;                
                // The shared helper is called with the control before it is disposed; any failure
                // in either call is swallowed.
                WindowHandleHelper.ClearControl(cnt, false);
                cnt.Dispose();
                cnt = null;
            }
            catch { }
        }
        protected override void Dispose(bool disposing)
        {
            // Stops the timer and disposes the cached views before the designer components and the
            // base control.
            DisposeAll();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
