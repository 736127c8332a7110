/*
 * Lets a user find a patient, pick one of their visits and show a lab reply report for it in a
 * hosted report control. A completed header search fills the visit list. The host calls
 * SetReportControl to install the viewer, and may set NeedsPractioner or call loadHospitals to
 * fill the dropdown. The button handler then reads the selected visit and the dropdown value and
 * passes them to the installed control through the IReportViewer interface.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

using DevExpress.XtraEditors.Controls;
using VellaRio.eMedApp.Controls.Common;

namespace VellaRio.eMedApp.Controls.Report.lab
{
    public partial class LabReplyPatCtrl : UserControl
    {
        public LabReplyPatCtrl()
        {
            InitializeComponent();

            // A completed header search reloads the visit list for the found patient, so both
            // panes show the same patient.
            searchControlHeaderDisplay1.OnSearchComplete += SearchControlHeaderDisplay1OnOnSearchComplete;

        }

        void SearchControlHeaderDisplay1OnOnSearchComplete(eMedAppData.Classes.PatientMaster pm)
        {
            // pm.Id is a string here, so a non-numeric id makes Int64.Parse throw inside this
            // handler.
            patEncView1.LoadPatient(Int64.Parse(pm.Id));
            
        }

        public void Init()
        {
            // A non-zero shared PatientId means a patient was already chosen elsewhere, so the
            // header and visit list are filled without a new search; zero leaves both as they are.
            if (SearchControlHeaderDisplay.PatientId != 0)
            {
                searchControlHeaderDisplay1.LoadPatient();
                patEncView1.LoadPatient(SearchControlHeaderDisplay.PatientId);
            }
        }
        
        public void SetReportControl(UserControl uc)
        {
            // Clearing first keeps only one report control in the panel at a time.
            m_reportPanel.Controls.Clear();
            m_reportPanel.SuspendLayout();
            
            m_reportPanel.Controls.Add(uc);
            uc.Dock = DockStyle.Fill;
            m_reportPanel.ResumeLayout();
            // The button handler reads this field, so the control given here is the one that
            // receives the practitioner id and the LoadReport call.
            reportCtr = uc;
            
        }

        public bool NeedsPractioner
        {
            set
            {
                bool Visible = value;
                m_practDD.Visible = Visible;
                // Hiding the dropdown keeps its old data source; only showing it reloads the list,
                // limited to practitioners with an ESTABLISHMENT and sorted by first name.
                if (Visible)
                {
                    m_practDD.Properties.DataSource = null;

                    using (var db = new eMedDB.eMedDBContext())
                    {
                        var models = db.DB;
                        var pr = models.MedicalPractioners.Where(x => x.ESTABLISHMENT != null).Select(x => new LabDisplay()
                        {
                            Firstname = x.FirstName,
                            Middlename = x.Middlename,
                            Lastname = x.Lastname,
                            Specialiaty = x.Speciality,
                            Id = x.Id
                        }).OrderBy(or => or.Firstname).ToList();
                        m_practDD.Properties.DataSource = pr;
                        m_practDD.Properties.DisplayMember = "Name";
                        m_practDD.Properties.ValueMember = "Id";
                    }
                }
            }        
        }

        /// <summary>
        /// Reuses the practitioner dropdown for hospitals, putting each hospital name in Firstname;
        /// the dropdown's visibility is left unchanged.
        /// </summary>
        public void loadHospitals()
        {
            m_practDD.Properties.DataSource = null;
            using (var db = new eMedDB.eMedDBContext())
            {
                var models = db.DB;
                var pr = models.Hospitals.Select(x => new LabDisplay()
                {

                    Firstname = x.Name,
                    Id = x.Id
                }).OrderBy(or => or.Firstname).ToList();
                m_practDD.Properties.DataSource = pr;
                m_practDD.Properties.DisplayMember = "Name";
                m_practDD.Properties.ValueMember = "Id";
            }
        }

        private void HandleLoadResport(object sender, EventArgs e)
        {
            try
            {
                // With no selected visit the click does nothing and shows no message.
                if (patEncView1.eMedGrid.DataGridView.SelectedRows.Count == 0)
                    return;

                var visitid = Int64.Parse(patEncView1.eMedGrid.DataGridView.SelectedRows[0].Cells["VisitID"].Value.ToString());

                var rep = reportCtr as VellaRio.syreToReport.interfaces.IReportViewer;
                // A visible dropdown must have a value; the exception thrown here is caught below
                // and shown as a message box.
                if (m_practDD.Visible && (m_practDD.EditValue == null || String.IsNullOrWhiteSpace(m_practDD.EditValue.ToString())))
                {
                    throw new Exception("Please select a practitioner");
                }
                // A hidden dropdown still passes a value set earlier, so EditValue "42" gives
                // PractionerId 42, while an empty value gives 0.
                if ((m_practDD.EditValue != null && !String.IsNullOrWhiteSpace(m_practDD.EditValue.ToString())))
                {
                    rep.PractionerId = Int64.Parse(m_practDD.EditValue.ToString());
                }
                else
                    rep.PractionerId = 0;
                rep.HospitalId = 0;
                rep.LoadReport(visitid);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }                       
        }
    }
}
