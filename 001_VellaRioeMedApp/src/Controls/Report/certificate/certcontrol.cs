/*
 * The certificate screen works in three steps: a patient search fills the visit list, the option
 * control's button triggers generation, and the report host renders the chosen visit. The option
 * control and the host are swapped in at run time through SetCertOptionControl and
 * SetReportControl. Both must be set before a click can produce a certificate.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.syreToReport.interfaces;

namespace VellaRio.eMedApp.Controls.Report.certificate
{
    /// <summary>
    /// Certificate screen: patient search, the patient's visits, the certificate's option control
    /// and its report host. The option control's button generates the certificate of the chosen
    /// visit.
    /// </summary>
    public partial class certcontrol : UserControl
    {
        private ICertOption _option;
        private ICertHost _host;

        public certcontrol()
        {
            InitializeComponent();
            searchControlHeaderDisplay1.OnSearchComplete += HandleSearchComplete;
        }

        private void HandleSearchComplete(eMedAppData.Classes.PatientMaster pm)
        {
            long id;
            // A null patient, or an Id that is not a number, passes 0 to the visit list.
            patEncView1.LoadPatient(pm != null && long.TryParse(pm.Id, out id) ? id : 0);
        }

        /// <summary>
        /// Loads the patient last chosen on any screen.
        /// </summary>
        public void Init()
        {
            if (SearchControlHeaderDisplay.PatientId != 0)
            {
                searchControlHeaderDisplay1.LoadPatient();
                patEncView1.LoadPatient(SearchControlHeaderDisplay.PatientId);
            }
        }

        public void SetCertOptionControl(UserControl option)
        {
            // The old button is unhooked first, so a replaced option control stops triggering
            // generation and setting the same control twice does not fire the handler twice.
            if (_option != null) _option.GenerateButton.Click -= HandleGenerateClick;
            m_optionPanel.Controls.Clear();
            // The bottom-docked panel takes the option control's height, so that control fits
            // fully below the visit list.
            m_optionPanel.Height = option.Height;
            m_optionPanel.Controls.Add(option);
            option.Dock = DockStyle.Fill;
            _option = option as ICertOption;
            // Only a control that implements ICertOption is hooked; any other control is shown but
            // cannot start generation.
            if (_option != null) _option.GenerateButton.Click += HandleGenerateClick;
        }

        public void SetReportControl(UserControl host)
        {
            m_reportPanel.Controls.Clear();
            m_reportPanel.Controls.Add(host);
            host.Dock = DockStyle.Fill;
            // A host that is not an ICertHost is shown, but the generate handler never loads it.
            _host = host as ICertHost;
        }

        private void HandleGenerateClick(object sender, EventArgs e)
        {
            try
            {
                // The patient check comes before the visit check. With no patient or an empty
                // visit list the user is asked for a patient; otherwise, with no selected row, the
                // user is asked for a visit.
                if (searchControlHeaderDisplay1.PatientMaster == null || patEncView1.eMedGrid.DataGridView.Rows.Count == 0)
                {
                    MessageBox.Show("Please select a patient");
                    return;
                }
                if (patEncView1.eMedGrid.DataGridView.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Please select a visit");
                    return;
                }
                if (_host == null || _option == null) return;
                // The VisitID cell must hold a number; a null or non-numeric value throws, and the
                // catch below shows the error.
                long visitId = long.Parse(patEncView1.eMedGrid.DataGridView.SelectedRows[0].Cells["VisitID"].Value.ToString());
                _host.LoadReport(visitId, _option.GetOptions());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
