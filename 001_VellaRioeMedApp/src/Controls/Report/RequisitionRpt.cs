/*
 * Lets the user pick a patient, one of that patient's consultations, tests from three grids (lab,
 * imaging, other) and an optional practitioner, then shows a requisition report for them. A
 * completed patient search loads the patient into patEncView1, and each change of the selected
 * consultation row calls HandleGetRequisitions. Init must be called after construction to fill the
 * practitioner dropdown and restore the saved practitioner for the current tab. Generating merges
 * the checked rows of all three grids into one TestDisplay list and passes it, with the
 * practitioner and consult ids, to LabRequisitionReportSource before the viewer loads it.
 */
using DevExpress.XtraGrid.Views.Grid;
using VellaRio.eMedApp.Controls.Report.ReportSource;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Report
{
    public partial class RequisitionRpt : UserControl
    {
        /// <summary>
        /// Row type for the practitioner dropdown; Name wraps ToString so that DisplayMember "Name"
        /// shows the joined full name.
        /// </summary>
        class LabDisplay
        {
            public string Name
            {
                get
                {
                    return ToString();
                }
            }
            public string Firstname
            {
                get;
                set;
            }
            public string Middlename
            {
                get;
                set;
            }
            public string Lastname
            {
                get;
                set;
            }            
            public string Specialiaty
            {
                get;
                set;
            }            
            public long Id
            {
                get;
                set;
            }
            public override string ToString()
            {
                // Null parts concatenate as empty, so Firstname "Ann", Middlename null and
                // Lastname "Lee" give "Ann  Lee" with two spaces.
                return Firstname + " " + Middlename + " " + Lastname;
            }
        }

        /// <summary>
        /// Static, so every RequisitionRpt instance shares it for the life of the process; keys are
        /// tab indexes (0 LAB, 1 IMG, 2 OTHER) and values are boxed long practitioner ids, 0 when
        /// none was chosen.
        /// </summary>
        private static Hashtable LabPreference = new Hashtable();

        class ConsultDisplay
        {
            public long Id { get; set; }
            public int ConsultNo { get; set; }
            public DateTime ConsultDate { get; set; }
            public string ConsultType { get; set; }
            public override string ToString()
            {
                // Formats as day/month/year, then the type, " - " and the consult number.
                return ConsultDate.ToString("dd/MM/yyyy") + " " +  ConsultType + " - " + ConsultNo.ToString();
            }
        }
        private PatientMaster _patMaster;
        private List<ConsultDisplay> _visits;

        /// <summary>
        /// Toggle state for each grid's ALL button; each click writes the negated flag to every
        /// row, so the first click checks all rows and the next clears all, whatever single rows
        /// were changed in between.
        /// </summary>
        bool radioselected = false;
        bool otherselected = false;
        bool labselected = false;

        
        public RequisitionRpt()
        {
            InitializeComponent();
            m_labgrid.HeaderText = "Labs :";
            m_imgGrid.HeaderText = "Imaging :";
            m_otherGrid.HeaderText = "Other :";

            // Add the check all button to the header of all grids
            m_labgrid.Header.ButtonSpecs.Add(m_labSpecBT);
            m_imgGrid.Header.ButtonSpecs.Add(m_radioBTspecs);
            m_otherGrid.Header.ButtonSpecs.Add(m_otherBTSpecs);

            // Hook the search complete event to load up the right patient
            searchControlHeaderDisplay1.OnSearchComplete += searchControlHeaderDisplay1_OnSearchComplete;

            // Hook the consultation changed event
            patEncView1.eMedGrid.DataGridView.SelectionChanged += DataGridView_SelectionChanged;
            // Hook the click events for the check all options
            m_labSpecBT.Click += LabAllClick;
            m_radioBTspecs.Click += RadioAllClick;
            m_otherBTSpecs.Click += OtherAllClick;
        }

        /// <summary>
        /// Any change of the selected consultation row reloads the requisitions, passing null for
        /// sender and args.
        /// </summary>
        private void DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            HandleGetRequisitions(null, null);
        }

        private void searchControlHeaderDisplay1_OnSearchComplete(eMedAppData.Classes.PatientMaster pm)
        {
            // load up the new patient
            patEncView1.LoadPatient(long.Parse(pm.Id));
        }


        private void RadioAllClick(object sender, EventArgs e)
        {
            // With no rows the flag is not flipped, so the button's checked state stays in step
            // with what was last applied.
            if (m_imgGrid.DataGridView.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in m_imgGrid.DataGridView.Rows)
                {            
                    // The grid must have a column named "order"; each row gets the opposite of the
                    // current flag.
                    row.Cells["order"].Value = !radioselected;
                }
                radioselected = !radioselected;
                m_radioBTspecs.Checked = radioselected ? ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked : ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            }
        }
        
        private void OtherAllClick(object sender, EventArgs e)
        {
            if (m_otherGrid.DataGridView.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in m_otherGrid.DataGridView.Rows)
                {                
                    row.Cells["order"].Value = !otherselected;
                }
                otherselected = !otherselected;
                m_otherBTSpecs.Checked = otherselected ? ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked : ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            }
        }
        
        private void LabAllClick(object sender, EventArgs e)
        {
            if (m_labgrid.DataGridView.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in m_labgrid.DataGridView.Rows)
                {
                    row.Cells["order"].Value = !labselected;
                }
                labselected = !labselected;
                m_labSpecBT.Checked = labselected ? ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked : ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            }
        }

        public void Init()
        {
            // A nonzero static PatientId loads a patient chosen elsewhere before the dropdown is
            // filled.
            if (Common.SearchControlHeaderDisplay.PatientId != 0)
            {

                searchControlHeaderDisplay1.LoadPatient();
                patEncView1.LoadPatient(Common.SearchControlHeaderDisplay.PatientId);



            }
            using (var context = new eMedDBContext())
            {
                // Populate the practitioner combo box with only the entries with an establishment
                List<LabDisplay> prac = context.DB.MedicalPractioners.Where(x => x.ESTABLISHMENT != null).Select(x => new LabDisplay()
                {
                    Firstname = x.FirstName,
                    Middlename = x.Middlename,
                    Lastname = x.Lastname,
                    Specialiaty = x.Speciality,
                    Id = x.Id
                }).OrderBy(x => x.Firstname).ToList();
                m_practDD.Properties.DataSource = prac;            
                m_practDD.Properties.DisplayMember = "Name";
                // With ValueMember "Id", EditValue holds the practitioner's long Id, which
                // HandleGenerateClick parses back.
                m_practDD.Properties.ValueMember = "Id";
            }
            
            // Called by hand with nulls so the saved practitioner for the initially selected tab
            // is restored without waiting for a tab change.
            HandleOnTabChanged(null, null);
           
            
            
        }

        void HandleGenerateClick(object sender, EventArgs e)
        {
            try
            {
                // With no consultation row selected, nothing happens and the viewer is left as it
                // was.
                if (patEncView1.eMedGrid.DataGridView.SelectedRows.Count > 0)
                {
                    // get the selected practitioner, if any
                    long practrionerId = 0;
                    // A null or blank selection maps to 0, which is both stored and passed to
                    // Populate.
                    if (m_practDD.EditValue == null || string.IsNullOrWhiteSpace(m_practDD.EditValue.ToString()) )
                    {
                        practrionerId = 0;
                    }
                    else
                    {
                        practrionerId = long.Parse(m_practDD.EditValue.ToString());
                    }
                    // Remembers the practitioner under the current tab; for example, generating on
                    // the IMG tab (index 1) with practitioner 42 stores 1 → 42, and switching back
                    // to IMG later restores 42.
                    if (LabPreference.ContainsKey(tabControl1.SelectedIndex))
                    {
                        LabPreference[tabControl1.SelectedIndex] = practrionerId;
                    }
                    else
                    {
                        LabPreference.Add(tabControl1.SelectedIndex, practrionerId);
                    }
                    // determine the consult number
                    DataGridViewRow currentRow = patEncView1.eMedGrid.DataGridView.SelectedRows[0];
                    // Only the first selected row is used; its VisitID cell is parsed as the
                    // consult id.
                    var consult = long.Parse(currentRow.Cells["VisitID"].Value.ToString());

                    LabRequisitionReportSource rep = new LabRequisitionReportSource();
                    
                    List<TestDisplay> test = new List<TestDisplay>();

                    List<string> labIds = new List<string>();
                    foreach (DataGridViewRow row in m_labgrid.DataGridView.Rows)
                    {
                        // Column lookup here uses "Order"; a null cell value makes ToString throw,
                        // and the catch below shows the message.
                        if (row.Cells["Order"].Value.ToString() == "True")
                        {
                            labIds.Add(row.Cells["Id"].Value.ToString());
                            // The as cast gives null when the bound item is not a TestDisplay, so
                            // the list can hold nulls.
                            test.Add(row.DataBoundItem as TestDisplay);
                        }
                    }

                    List<string> imgIds = new List<string>();
                    foreach (DataGridViewRow row in m_imgGrid.DataGridView.Rows)
                    {
                        if (row.Cells["Order"].Value.ToString() == "True")
                        {
                            imgIds.Add(row.Cells["Id"].Value.ToString());
                            test.Add(row.DataBoundItem as TestDisplay);
                        }
                    }

                    // The tests list ends up ordered lab rows first, then imaging, then other.
                    List<string> otherIds = new List<string>();
                    foreach (DataGridViewRow row in m_otherGrid.DataGridView.Rows)
                    {
                        if (row.Cells["Order"].Value.ToString() == "True")
                        {
                            otherIds.Add(row.Cells["Id"].Value.ToString());
                            test.Add(row.DataBoundItem as TestDisplay);
                        }
                    }

                    // The source is filled before the viewer loads it, so the report opens with
                    // the chosen tests.
                    rep.Populate(test, practrionerId, consult);
                    // create a new report
                    reportViewerCtrl1.LoadReport(rep);
                }
            }
            catch (Exception ee)
            {
                // Any failure in parsing, cell lookup or report building ends here, and no report
                // is loaded for that click.
                MessageBox.Show(ee.Message);
            }
        }
        /// <summary>
        /// If the selected tab has no saved entry, the dropdown keeps whatever value it already
        /// holds.
        /// </summary>
        void HandleOnTabChanged(object sender, EventArgs e)
        {

            // check if we have any old values
            if (LabPreference.ContainsKey(tabControl1.SelectedIndex))
            {
                // Assigns the stored boxed long, which matches the Id value member of the
                // dropdown.
                m_practDD.EditValue = LabPreference[tabControl1.SelectedIndex];
            }
        }
    }
}
