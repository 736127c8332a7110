/*
 * Provides an address entry control that edits one Address row through text boxes, a city lookup
 * and a locality drop-down. Init loads the locality and city master lists into static fields
 * shared by every instance and binds the city list to the lookup. Setting AddressID loads that row
 * into the fields. Save reads the fields back, derives state and country from the chosen city, and
 * inserts the row only when it is new. The ADD and REFRESH buttons reload the master lists and
 * then reselect a locality by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedApp.Forms.Master;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class AddressCnt : UserControl,IeMedControl
    {
        String _addressId;
        Address _address;
        bool _seldef = true;
        /// <summary>
        /// Static, so a reload by any instance replaces the lists for all instances.
        /// </summary>
        static List<LocalityMaster> _locality;
        static List<CityMaster> _city;

        public AddressCnt()
        {
            InitializeComponent();
        }
        public void Init()
        {
              m_stateLBL.Text = "------";
              m_countryLBL.Text = "------";
              // RefreshData must run before InitCity, because InitCity binds whatever _city holds
              // at that moment.
              RefreshData();
              InitCity();
        }
        void RefreshData()
        {
          using (eMedDBContext db = new eMedDBContext())
            {
                _locality = db.DB.LocalityMasters.OrderBy(i => i.Locality).ToList();
                _city = db.DB.CityMasters.OrderBy(i => i.Name).ToList();
            }
        }
        void LoadAddress()
        {
            using (eMedDBContext db = new eMedDBContext())
            {
                long aid = 0;
                if (!string.IsNullOrWhiteSpace(_addressId))
                {
                    // A non-numeric id makes long.Parse throw.
                    aid = long.Parse(_addressId);
                }
                _address = db.DB.Addresses.Where(i => i.Id == aid).FirstOrDefault();
                // If no row matches, a blank Address is shown, so the fields clear instead of
                // keeping old values.
                if (_address == null)
                    _address = new Address();
            }
            m_address1TB.Text = _address.Address1;
            m_address2TB.Text = _address.Address2;
            m_zipTB.Text = _address.ZIP;
            m_mailAddress.Checked = _address.IsMailingAddress;
            m_cityDD.EditValue=_address.CityId;
            // The items are cast to LocalityMaster, so the drop-down must hold only LocalityMaster
            // objects when this runs.
            foreach(LocalityMaster l in m_localityDD.Items)
            {
                if(l.Id==_address.LocalityId)
                {
                    m_localityDD.SelectedItem = l;
                    break;
                }
            }
        }
        public Address Save(eMedDBContext db)
        {
            // A null, blank or "0" id means a new record.
            if (_address == null || string.IsNullOrWhiteSpace(_addressId) || _addressId == "0")
            {
                _address = new Address();
            }
            else
            {
                long aid = long.Parse(_addressId);
                _address = db.DB.Addresses.Where(i => i.Id == aid).FirstOrDefault();
                if (_address == null)
                {
                    _address = new Address();
                }
            }
            _address.Address1 = m_address1TB.Text.Trim();
            _address.Address2 = m_address2TB.Text.Trim();
            _address.IsMailingAddress = m_mailAddress.Checked;
            _address.ZIP = m_zipTB.Text.Trim();
            LocalityMaster l = m_localityDD.SelectedItem as LocalityMaster;
            // An empty city selection is stored as CityId 0; a value that is not an integer makes
            // int.Parse throw.
            if (m_cityDD.EditValue == null || string.IsNullOrWhiteSpace(m_cityDD.EditValue.ToString()))
            {
                _address.CityId = 0;
            }
            else
            {
                _address.CityId = int.Parse(m_cityDD.EditValue.ToString());
            }
            if (l != null)
            {
                _address.LocalityId = l.Id;
            }

            // State and country are looked up through the city's state rather than entered by the
            // user. If no city and state pair matches, StateId and CountryId keep their earlier
            // values.
            var ct = (from c in db.DB.CityMasters
                      join s in db.DB.States on c.StateId equals s.Id
                      where c.Id == _address.CityId
                      select new { StateId = c.StateId, Countrycode = s.Country_Code }).FirstOrDefault();
            if (ct != null)
            {
                _address.CountryId = ct.Countrycode;
                _address.StateId = ct.StateId;
            }
            // An existing row was loaded from this same context, so its edits are tracked and are
            // written by the caller's Commit. Only a new row is added here.
            if (!string.IsNullOrEmpty(_addressId) && _addressId != "0" && _address.Id > 0)
            {
            }
            else
            {
                db.DB.Addresses.Add(_address);
                db.DB.SaveChanges();
                // The generated key is written back, so a second Save updates this row instead of
                // inserting another. For example, a blank id becomes "42" once the database
                // assigns Id 42.
                _addressId = _address.Id.ToString();
            }
            return _address;
        }
        public Address Save()
        {
            // Any failure is shown to the user and not rethrown, so callers get _address back
            // whether or not the save succeeded.
            try
            {
                using (eMedDBContext db = new eMedDBContext())
                {
                    Save(db);
                    db.Commit();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            return _address;
        }
        public String AddressID
        {
            get { return _addressId; }
            set
            {
                // Setting the same id again does nothing, so the fields are not reloaded and
                // unsaved edits are kept.
                if (_addressId != value)
                {
                    _addressId = value;
                    if (_addressId == null)
                    {
                        // A null id is normalised to "0", so the later check always passes and
                        // LoadAddress shows a blank address.
                        _addressId = "0";
                        _address = null;
                    }
                    if (_addressId != null)
                    {
                        LoadAddress();
                    }
                }
            }
        }

        private void HandleLocalityChanged(object sender, EventArgs e)
        {
            LocalityMaster l = m_localityDD.SelectedItem as LocalityMaster;
            if(l!=null)
            {
                // The locality's ZIP fills the box only when it is blank, so a ZIP the user typed
                // is kept.
                if(string.IsNullOrWhiteSpace(m_zipTB.Text))
                    m_zipTB.Text = l.ZIP;
            }
        }
        private void HandleAddLocalityClick(object sender, EventArgs e)
        {
            LocalityMasterForm f = new LocalityMasterForm();
            f.IsQuickMode = true;
            f.CityID = m_cityDD.EditValue.ToString();
            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshData();
                // The city-selection handler is re-run with null arguments after the reload,
                // before the new locality is looked up by id.
                HandleCitySelectionChanged(null, null);              
                if (!string.IsNullOrWhiteSpace(f.LocalityID))
                    RefreshLocality(long.Parse(f.LocalityID));
            }
            f.Dispose();
        }
        void RefreshLocality(long id)
        {
            foreach (LocalityMaster l in m_localityDD.Items)
            {
                if (l.Id == id)
                {
                    m_localityDD.SelectedItem = l;
                    break;
                }
            }
        }

        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            // The selected id is taken before the reload, so the same locality can be found again
            // by id among the reloaded items; with nothing selected it uses 0.
            LocalityMaster l = m_localityDD.SelectedItem as LocalityMaster;
            long lid = l != null ? l.Id : 0;
            RefreshData();
            HandleCitySelectionChanged(null, null);
            RefreshLocality(lid);
        }

        public bool SelectDefault
        {
            get { return _seldef; }
            set {
                _seldef=value;
            }
        }
        void InitCity()
        {
            // Binds the lookup to the current _city list, showing Name and storing Id as
            // EditValue, the value Save parses into CityId.
            m_cityDD.Properties.DataSource = _city;
            m_cityDD.Properties.DisplayMember = "Name";
            m_cityDD.Properties.ValueMember = "Id";
        }
    }
}
