/*
 * A user control for entering and editing one medical practitioner across three tabs: general
 * details, clinic and residence addresses, and contact details. Setting PractitionerId either
 * clears the form for a new record or loads an existing one into the fields and child controls.
 * Each tab's save button copies its part into the shared _prac object and then calls Save, which
 * inserts or updates the row and raises OnPractionerChanged. The address and contact tabs stay
 * blocked until the general details have been saved and the practitioner has an Id.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using DBContext = VellaRio.eMedAppData.DBContext;
using Address = VellaRio.eMedDB.Model.Address;
using MedicalPractioner = VellaRio.eMedAppData.Classes.MedicalPractioner;
using Speciality = VellaRio.eMedAppData.Classes.Speciality;
using Titlemaster = VellaRio.eMedAppData.Classes.Titlemaster;


namespace VellaRio.eMedApp.Controls.Common
{
    public partial class MedicalPracticenerCnt : UserControl
    {
        /// <summary>
        /// The record every tab writes into; it is replaced when PractitionerId switches to a new
        /// or different practitioner.
        /// </summary>
        private MedicalPractioner _prac = new MedicalPractioner();
        /// <summary>
        /// Raised by Save with the inserted or current practitioner id.
        /// </summary>
        public delegate void PractinionerChanged( string practionerId);
        public event PractinionerChanged OnPractionerChanged;
        private string _practicenerId;
        /// <summary>
        /// Guards PopulateDD so the lists are filled only once, since Init runs again each time the
        /// form is reset for a new practitioner.
        /// </summary>
        bool _ddPopulated = false;
        public MedicalPracticenerCnt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts a placeholder item at index 0 of each list, before the helper fills in the real
        /// entries. Reset and the validation in HandleSaveGeneralInfoClick both depend on index 0
        /// being that placeholder.
        /// </summary>
        void PopulateDD()
        {
            DropDownHelper helper = new DropDownHelper();
            Titlemaster tm = new Titlemaster();
            tm.Id = -1; tm.title = "--select title--";
            m_titleDD.Items.Clear();
            m_titleDD.Items.Add(tm);
            helper.FillTitle(m_titleDD, null);
            m_titleDD.SelectedIndex = 0;

            Speciality speciality = new Speciality();
            speciality.Id = "-1"; speciality.Name = "--select speciality--";
            m_speciallityDD.Items.Clear();
            m_speciallityDD.Items.Add(speciality);
            helper.FillSpecialityType(m_speciallityDD, null, SpecialityType.Other);
            m_speciallityDD.SelectedIndex = 0;

           
        }

        public void Init()
        {
            m_clinicAddressCtr.Init();
            m_residenceAddCnt.Init();
            m_personContactCt.Init();
            // Suggests the next code as the highest existing code plus one, or 1 when the table is
            // empty; for example, a highest code of 41 gives 42.
            String sql = "select ISNULL ( max(MEDICALPRAC_CODE)+1,1) as NextID FROM MedicalPractioner";
            DataTable dt = DBContext.RunQuery(sql);
            m_pracCodeTB.Text = dt.Rows[0][0].ToString();
            if (!_ddPopulated)
            {
                PopulateDD();
                _ddPopulated = true;
            }
        }

        /// <summary>
        /// Switches back to the first tab whenever another tab is chosen before _prac has an Id, so
        /// addresses and contacts cannot be saved without a parent record.
        /// </summary>
        private void HandleOnTabChanged(object sender, EventArgs e)
        {
            if (_prac == null || string.IsNullOrEmpty(_prac.Id))
            {
                if (m_mainTabControl.SelectedIndex != 0)
                {
                    MessageBox.Show("Please create a practitioner first");
                    m_mainTabControl.SelectedIndex = 0;
                }
            }
        }

       
        /// <summary>
        /// Assigning the same value does nothing. Null or "0" starts a blank practitioner; any
        /// other value loads that record through InitPractitioner.
        /// </summary>
        public string PractitionerId
        {
            get { return _practicenerId; }
            set
            {
                if (_practicenerId != value)
                {
                    _practicenerId = value;

                    if (_practicenerId == null || _practicenerId== "0")
                    {
                        _prac = new MedicalPractioner();
                        Init();
                        Reset();
                        // Clearing the child ids makes the address and contact controls start
                        // empty for the new record.
                        m_clinicAddressCtr.AddressID = null;
                        m_residenceAddCnt.AddressID = null;
                        m_personContactCt.PersonContactId = 0;
                        return;
                    }
                    InitPractitioner();
                   
                }
            }
        }

        void Reset()
        {
            m_titleDD.SelectedIndex = 0;
            m_firstNameTB.Text = "";
            m_lastNameTB.Text = "";
            m_middleNameTB.Text = "";
            m_remarkTB.Text = "";
            m_degreesTB.Text = "";
            m_speciallityDD.SelectedIndex = 0;
            m_establishmentTB.Text = "";
            m_practiCB.Checked = true;
        }

        /// <summary>
        /// Loads the row by Id and copies it into the fields. Each list falls back to its
        /// placeholder when no item's Id matches the stored value.
        /// </summary>
        void InitPractitioner()
        {
            using (DomainAPIBase apiBase = new DomainAPIBase())
            {
                // Single quotes in the id are doubled so that it stays inside the quoted SQL
                // literal.
                _prac = apiBase.GetBySql(new MedicalPractioner(), "select * from MedicalPractioner Where Id='" + _practicenerId.Replace("'", "''") + "'") as MedicalPractioner;
            }
            m_pracCodeTB.Text = _prac.MEDICALPRAC_CODE;
            m_titleDD.SelectedIndex = 0;
            foreach (Titlemaster tm in m_titleDD.Items)
            {
                if (tm.Id == _prac.TitleId)
                {
                    m_titleDD.SelectedItem = tm;
                    break;
                }
            }
            m_speciallityDD.SelectedIndex = 0;
            foreach (Speciality tm in m_speciallityDD.Items)
            {
                if (tm.Id == _prac.Speciality)
                {
                    m_speciallityDD.SelectedItem = tm;
                    break;
                }
            }

            m_firstNameTB.Text =_prac.FirstName;
            m_lastNameTB.Text =_prac.Lastname;
            m_middleNameTB.Text=	_prac.Middlename;
            m_degreesTB.Text = _prac.DEGREES;
            m_establishmentTB.Text = _prac.ESTABLISHMENT;
            m_remarkTB.Text = _prac.Remark;
            m_residenceAddCnt.AddressID = _prac.ResidenceAddressId;
            m_clinicAddressCtr.AddressID = _prac.ClinicalAddressId;
            // PersonContactID must hold numeric text; int.Parse throws otherwise.
            m_personContactCt.PersonContactId =int.Parse ( _prac.PersonContactID);
            m_mainTabControl.SelectedIndex = 0;
            
        }



        /// <summary>
        /// Splits the width between the two address boxes: a width of 821 gives 821 / 2 - 20 = 390
        /// each, which matches the designer sizes.
        /// </summary>
        private void HandleOnResize(object sender, EventArgs e)
        {
            m_residentialGB.Width = m_clinicalGB.Width = this.Width / 2 - 20;
        }

        private void HandleSaveGeneralInfoClick(object sender, EventArgs e)
        {
            try
            {
                _prac.MEDICALPRAC_CODE = m_pracCodeTB.Text.Trim();
                _prac.FirstName = m_firstNameTB.Text.Trim();
                _prac.Middlename = m_middleNameTB.Text.Trim();
                _prac.Lastname = m_lastNameTB.Text.Trim();
                _prac.Remark = m_remarkTB.Text;
                // Validation runs after the name fields have already been copied into _prac, so
                // those values remain there even when an exception is thrown.
                if (string.IsNullOrEmpty(_prac.FirstName))
                    throw new Exception("Please enter firstname");

                if (m_titleDD.SelectedIndex == 0)
                    throw new Exception("Please select title");

                Titlemaster titlemaster = m_titleDD.SelectedItem as Titlemaster;
                _prac.TitleId = titlemaster.Id;
                // Speciality has no index check, so when the placeholder is selected its Id "-1"
                // is stored.
                Speciality speciality = m_speciallityDD.SelectedItem as Speciality;
                _prac.Speciality = speciality.Id;
                _prac.medicprac_type = speciality.type;
                _prac.DEGREES = m_degreesTB.Text.Trim();
                _prac.ESTABLISHMENT = m_establishmentTB.Text.Trim();
                Save();
               
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
        }

        /// <summary>
        /// On a new practitioner it inserts the row, then saves blank address and contact records
        /// and writes their ids back with an update. On an existing one it only runs the update.
        /// </summary>
        void Save()
        {
            if (_prac == null) return;
            string id = null;
            if (string.IsNullOrEmpty(_practicenerId) || _practicenerId == "0")
            {
                id = DBContext.RunInsert(_prac.GetInsertString());
                _prac.Id = id;
                // Assigned to the field rather than through PractitionerId, so that
                // InitPractitioner does not run and reload the form.
                _practicenerId = id;
                // Ids of "0" and 0 make each child control save a new record instead of editing
                // one left over from an earlier practitioner.
                m_clinicAddressCtr.AddressID = "0";
                m_residenceAddCnt.AddressID = "0";
                m_personContactCt.PersonContactId = 0;
                _prac.ClinicalAddressId =m_clinicAddressCtr.Save().Id.ToString();
                _prac.ResidenceAddressId =m_residenceAddCnt.Save().Id.ToString();
                _prac.PersonContactID =m_personContactCt.Save().Id.ToString();
                DBContext.RunQuery(_prac.GetUpdateString());
            }
            else
            {
                DBContext.RunQuery(_prac.GetUpdateString());
                id = PractitionerId;
            }
            MessageBox.Show("Details saved");
            if (OnPractionerChanged != null )
            {
                OnPractionerChanged(id);
            }
        }

      

        /// <summary>
        /// Saves the residence address first and then the clinic address, and stores both ids on
        /// the practitioner before Save persists the link.
        /// </summary>
        private void HandleSaveAddressBT(object sender, EventArgs e)
        {
            try
            {
                Address address = m_residenceAddCnt.Save();
                Address address1 = m_clinicAddressCtr.Save();
                _prac.ResidenceAddressId = address.Id.ToString();
                _prac.ClinicalAddressId = address1.Id.ToString();
                Save();
            }
            catch ( Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
        }

        /// <summary>
        /// Saves the contact control's record and then stores its id on the practitioner through
        /// Save.
        /// </summary>
        private void HandleSaveContact(object sender, EventArgs e)
        {
            try
            {
                _prac.PersonContactID = m_personContactCt.Save().Id.ToString();
                Save();

            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
        }
    }
}
