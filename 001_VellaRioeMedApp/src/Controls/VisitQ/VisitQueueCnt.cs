/*
 * Switches the body panel between the appointment control and five stage lists when a top button
 * is clicked. Each panel is created on first use, cached and reused until it is disposed, and it
 * is reloaded each time it is shown. After every switch, and after a patient is moved forward or
 * back, today's appointment count per status is written onto the five stage buttons. The
 * appointment button has no status, so it is handled separately and never shows a count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.VisitQ;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// The visit queue: the appointment book with its payment panel, and one patient list per
    /// stage (not arrived, waiting, in progress, consult done, completed) whose buttons move
    /// patients on. The stage buttons show today's count.
    /// </summary>
    public partial class VisitQueueCnt : UserControl, IeMedControl, IRefreshable
    {
        private SchedulesPatientCtr _schedules;
        /// <summary>
        /// One cached list per status. A list stays alive while another panel is on screen and is
        /// created again only after it has been disposed.
        /// </summary>
        private readonly Dictionary<AppointmetStatus, PatientQCnt> _queues = new Dictionary<AppointmetStatus, PatientQCnt>();
        /// <summary>
        /// Maps only the five stage buttons to their status. The appointment button is left out,
        /// and the count loop walks exactly these entries.
        /// </summary>
        private readonly Dictionary<KryptonCheckButton, AppointmetStatus> _stages;
        /// <summary>
        /// The last button shown. Init reopens it, so a refresh keeps the user on the same stage.
        /// </summary>
        private KryptonCheckButton _current;

        public VisitQueueCnt()
        {
            InitializeComponent();
            _stages = new Dictionary<KryptonCheckButton, AppointmetStatus>
            {
                { m_notArrivedBT, AppointmetStatus.NotArrived },
                { m_waitingBT, AppointmetStatus.Arrived },
                { m_inProgressBT, AppointmetStatus.Transfer },
                { m_consultDoneBT, AppointmetStatus.ConsultDone },
                { m_completedBT, AppointmetStatus.VisitDone }
            };
        }

        /// <summary>
        /// Opens on the waiting list the first time, later on the stage shown last, reloaded.
        /// </summary>
        public void Init()
        {
            ShowStage(_current ?? m_waitingBT);
        }

        public void DoRefresh()
        {
            Init();
        }

        void HandleTabClick(object sender, EventArgs e)
        {
            ShowStage((KryptonCheckButton)sender);
        }

        void ShowStage(KryptonCheckButton button)
        {
            try
            {
                // Setting Checked in code also highlights the button when the stage is opened
                // through Init rather than by a click.
                button.Checked = true;
                _current = button;
                if (button == m_scheduleBT)
                {
                    if (_schedules == null || _schedules.IsDisposed)
                    {
                        _schedules = new SchedulesPatientCtr();
                        ShowControl(_schedules);
                        _schedules.Init();
                    }
                    else
                    {
                        ShowControl(_schedules);
                        _schedules.DoRefresh();
                    }
                }
                else
                {
                    // The indexer throws for a button that is not in the map; the catch below
                    // turns that into a message box.
                    AppointmetStatus stage = _stages[button];
                    PatientQCnt queue;
                    if (!_queues.TryGetValue(stage, out queue) || queue.IsDisposed)
                    {
                        queue = new PatientQCnt();
                        queue.QStatus = stage;
                        // The counts change when a patient is moved on or back.
                        queue.NextButton.Click += (s, e) => WriteCounts();
                        queue.PrevButton.Click += (s, e) => WriteCounts();
                        _queues[stage] = queue;
                        ShowControl(queue);
                        queue.Init();
                    }
                    else
                    {
                        ShowControl(queue);
                    }
                    // This reload runs on every show, including right after Init on a newly
                    // created list.
                    queue.DoRefresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // This call is outside the try, so counts are refreshed even when showing the panel
            // failed.
            WriteCounts();
        }

        void ShowControl(Control ctl)
        {
            // Showing the panel that is already displayed does nothing. Controls.Clear only
            // removes the previous panel without disposing it, so the cached one can be shown
            // again later.
            if (m_bodyPanel.Controls.Contains(ctl)) return;
            m_bodyPanel.SuspendLayout();
            m_bodyPanel.Controls.Clear();
            ctl.Dock = DockStyle.Fill;
            m_bodyPanel.Controls.Add(ctl);
            m_bodyPanel.ResumeLayout();
        }

        /// <summary>
        /// Today's appointments per stage, written after each stage name.
        /// </summary>
        void WriteCounts()
        {
            try
            {
                // The range is half-open: from midnight today up to, but not including, midnight
                // tomorrow, in local time.
                DateTime today = DateTime.Today, tomorrow = today.AddDays(1);
                Dictionary<int, int> counts;
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    // Appointments without a patient are skipped. The rest are counted per status
                    // id, and the lookup below casts each status to int to match that id.
                    counts = ctx.DB.AppointmentEntries
                        .Where(a => a.PatientId != null && a.APPOINT_DATE >= today && a.APPOINT_DATE < tomorrow)
                        .GroupBy(a => a.AptStatusMasterId)
                        .Select(g => new { g.Key, Count = g.Count() })
                        .ToDictionary(g => g.Key, g => g.Count);
                }
                foreach (var stage in _stages)
                {
                    string title = stage.Key.Values.Text;
                    // Strips the count added by an earlier pass, so "Waiting (3)" becomes
                    // "Waiting" and then "Waiting (5)" instead of stacking suffixes.
                    int cut = title.IndexOf(" (");
                    if (cut > 0) title = title.Substring(0, cut);
                    int n;
                    // A status with no appointments today is not in the dictionary, so n stays 0
                    // and the button shows "(0)".
                    counts.TryGetValue((int)stage.Value, out n);
                    stage.Key.Values.Text = title + " (" + n + ")";
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The stage panels not on screen are not children, so they are disposed here.
                if (_schedules != null) _schedules.Dispose();
                // This loop also disposes the list currently on screen, along with the cached ones
                // that are not shown.
                foreach (PatientQCnt queue in _queues.Values) queue.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
