/*
 * Builds a patient search from the panel's inputs and publishes the results to its host. Code,
 * first and last name, city, locality, phone, gender and max-results are read into a
 * PatientSearchCriteria and passed to PatientSearchHelper.SearchPatient. The resulting DataTable
 * and the criteria are then handed to OnPatientSearchResult subscribers. A search can start from
 * the Search button, from Enter in the code or first-name box, or from typing in the first-name
 * box when NeedsAutoSearch is set. The header arrow or a header click switches the control between
 * heights 30 and 130 and raises OnCollapseChange.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class SearchHeaderCnt : UserControl, IeMedControl
    {
        /// <summary>
        /// When true, each first-name edit with more than two trimmed characters runs a full
        /// search. Defaults to false.
        /// </summary>
        private bool _needsAutoSearch = false;
        public event PatientSearchResultFound OnPatientSearchResult ;
        public event OnNewPatientNeeded OnNewPatientNeededHandler;
        public event CollapseStatusChange OnCollapseChange;

        public SearchHeaderCnt()
        {
            InitializeComponent();
            // ButtonSpecs[0] is header1ButtonSpec, which InitializeComponent adds, so this wiring
            // must come after that call.
            header1.ButtonSpecs[0].Click += new EventHandler(HandleCollapseNeeded);
        }

        public bool NeedsAutoSearch
        {
            get { return _needsAutoSearch; }
            set { _needsAutoSearch = value; }
        }

        public delegate void PatientSearchResultFound(DataTable pats, PatientSearchCriteria criteria);

        public delegate void OnNewPatientNeeded();

        public delegate void CollapseStatusChange(bool collapse);

        public void Init()
        {
            InitPatientLookup();
        }

        public void InitPatientLookup()
        {
        }

        

        /// <summary>
        /// Set-only; it shows or hides the New Patient button.
        /// </summary>
        public bool NeedsNewPatientButton
        {
            set
            {
                m_newBT.Visible = value;
            }
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            if (null != OnNewPatientNeededHandler)
            {
                OnNewPatientNeededHandler();
            }
        }

        public void SetPatientMaster(PatientMaster master)
        {
            m_firstNameTB.Text = master.p_firstName;
            m_patCodeTB.Text = master.p_Code;
        }

        private void HandleSearchClick(object sender, EventArgs e)
        {
            try
            {
                PatientSearchCriteria criteria = new PatientSearchCriteria();                
                criteria.Code = m_patCodeTB.Text.Trim();
                try
                {
                    // The code is optional, but if present it must parse as an int. "0042" passes
                    // and "A12" fails; the parsed value is discarded and Code stays a string.
                    if (!string.IsNullOrWhiteSpace(criteria.Code))
                    {
                        int.Parse(criteria.Code);
                    }

                }
                catch (Exception )
                {
                    throw new Exception("Invalid patient code . It should numeric");
                }
                criteria.FirstName = m_firstNameTB.Text;
                criteria.LastName = m_lastNameTB.Text.Trim();                
                criteria.City = m_cityTB.Text.Trim();
                criteria.Locality = m_localityTB.Text.Trim();

                criteria.Mobile = m_phoneTB.Text.Trim();
                // When Any is checked, IsFemale and IsMale are both false.
                criteria.IsFemale = m_femaleRB.Checked;
                criteria.IsMale = m_maleRB.Checked;
                try
                {
                    // Empty or non-numeric text falls back to 50; for example, "abc" gives 50.
                    criteria.Max = int.Parse(m_max.Text);
                }
                catch
                {
                    criteria.Max = 50;   
                }
                criteria.UseQuickSearch = false;
                // Rejected criteria go through the catch below and are shown in a message box.
                if (!criteria.HasCriteria)
                    throw new Exception("Please enter search criteria");

                PatientSearchHelper helper = new PatientSearchHelper();
                DataTable patients = helper.SearchPatient(criteria);
                
                if (0 == patients.Rows.Count)
                {
                    MessageBox.Show("No search results found");
                }
                // Subscribers are notified even when there are zero rows, so they still get the
                // empty table after the message.
                if (null != OnPatientSearchResult)
                {
                    OnPatientSearchResult(patients,criteria);
                }
            }
            catch (Exception m)
            {
                MessageBox.Show(m.Message);
            }
            finally
            {
                // Runs on every path, including validation failures, so the wait splash never
                // stays open.
                VellaRio.eMedApp.Forms.Splash.WaitSplashScreen.CloseScreen();
            }

        }

        /// <summary>
        /// Toggles collapse: 30 px leaves only the header, and 130 matches the designer size. The
        /// arrow points down while collapsed.
        /// </summary>
        private void HandleCollapseNeeded(object sender, EventArgs e)
        {
            header1.Collapsed = !header1.Collapsed;
            if (header1.Collapsed)
            {
                this.Height = 30;
            }
            else
            {
                this.Height = 130;
            }
            if (header1.Collapsed)
                header1.ButtonSpecs[0].Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowDown;
            else
                header1.ButtonSpecs[0].Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;

            if (null != OnCollapseChange)
            {
                OnCollapseChange(header1.Collapsed);
            }

        }

        /// <summary>
        /// Resets only the code and first-name boxes; the other fields and the gender choice are
        /// kept.
        /// </summary>
        private void HandleClearClick(object sender, EventArgs e)
        {
            m_firstNameTB.Text = "";
            m_patCodeTB.Text = "";            
        }

        /// <summary>
        /// "Al" does nothing and "Ali" searches; each later keystroke searches again.
        /// </summary>
        private void HandleTextChanged(object sender, EventArgs e)
        {
            if (!NeedsAutoSearch)
                return;
            string txt = m_firstNameTB.Text.Trim();
            if (txt.Length > 2)
            {
                HandleSearchClick(null,null);
            }
        }

        /// <summary>
        /// Shared by the code and first-name boxes, but the length check always uses the first
        /// name. Enter with only a patient code typed runs no search.
        /// </summary>
        private void HandleKeyUP(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                string txt = m_firstNameTB.Text.Trim();
                if (txt.Length > 2)
                {
                    HandleSearchClick(null, null);
                }
            }
            
        }
        /// <summary>
        /// Unlike the toggle, Collapse and Expand do not raise OnCollapseChange.
        /// </summary>
        public void Collapse()
        {
            header1.Collapsed = true;
            this.Height = 30;            
            header1.ButtonSpecs[0].Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;            
        }
        public void Expand()
        {
            header1.Collapsed = false;
            this.Height = 130;
            header1.ButtonSpecs[0].Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowDown;
        }

        /// <summary>
        /// A click anywhere on the header group acts like the arrow button.
        /// </summary>
        private void HandleOnHeaderClick(object sender, MouseEventArgs e)
        {
            HandleCollapseNeeded(null, null);
        }

    }
}
