/*
 * Shows one consult visit on three tabs: messages, patient details and previous visits. Setting
 * VisitId loads the ConsultFile row and its PatientMaster from the database, passes them to the
 * child controls, clears the per-tab flags and goes back to the first tab. The previous-visits tab
 * is set up lazily, the first time it is opened after each load. Init prepares the patient details
 * control.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Queries
{
    public partial class PatientQueryDisplay : UserControl
    {
        private ConsultFile _consult;
        private PatientMaster _pm;
        private bool _patInfoIni = false;
        private bool _visitIni = false;
        public PatientQueryDisplay()
        {
            InitializeComponent();
        }

        public long VisitId
        {
            // Returns 0 while no consult is loaded; otherwise it parses the loaded consult's
            // string Id.
            get
            {
                if (_consult != null)
                    return long.Parse(_consult.Id);
                return 0;
            }
            set
            {
                using (DomainAPIBase database = new DomainAPIBase())
                {
                    _consult = database.GetBySql(new ConsultFile(), "select * from ConsultFile where Id=" + value.ToString()) as ConsultFile;
                    // When no row matches, _consult becomes null and the setter returns before any
                    // child control is touched, so the tabs keep showing the earlier visit while
                    // VisitId reads 0.
                    if (_consult != null)
                    {
                        _pm = database.GetBySql(new PatientMaster(), "select * from patientmaster where Id=" + _consult.P_id) as PatientMaster;
                    }
                    else return;
                }
                messagingCnt1.ConsultFile = _consult;
                messagingCnt1.Init();
                patMasterControl1.PatientId = _consult.P_id;
                patientVisitsCtr1.LoadReportEnabled=true;
                patientVisitsCtr1.PatientMaster = _pm;
                patientVisitsCtr1.ConsultFile = _consult;
                patMasterControl1.PatientId = _pm.Id;
                // Clearing the flags makes the next opening of each tab treat it as new for the
                // consult just loaded.
                _patInfoIni = false;
                _visitIni = false;
                tabControl1.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Runs on each tab change. On index 2 it runs the previous-visits control's Init once per
        /// loaded visit, hides its New and Edit buttons and passes the consult again after Init.
        /// Index 1 only sets its flag.
        /// </summary>
        private void HandleSelectedIndescChnaged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1 && !_patInfoIni)
            {
                _patInfoIni = true;
            }
            else if (tabControl1.SelectedIndex == 2 && !_visitIni)
            {
                patientVisitsCtr1.Init();
                patientVisitsCtr1.NewButton.Visible = false;
                patientVisitsCtr1.EditButton.Visible = false;
                patientVisitsCtr1.ConsultFile = _consult;
                _visitIni = true;
            }
        }
        /// <summary>
        /// QueryDisplayCtl calls this once, from its own Init, before any visit is loaded.
        /// </summary>
        public void Init()
        {
            patMasterControl1.Init();
        }
    }
}
