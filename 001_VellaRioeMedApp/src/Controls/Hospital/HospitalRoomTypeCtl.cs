/*
 * Edits the room classes of one hospital. The list on the left shows the classes for the current
 * HospitalId, and the form on the right inserts, updates or deletes one HospitalRoomClass row.
 * This control is the list's Manager, supplying GetItems, AddItem and EditItem. _currentView
 * selects the mode: null means Save inserts, otherwise Save updates that row. Each save or delete
 * opens its own eMedDBContext and commits, then reloads the list and resets the form to add mode.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Hospital
{
    public partial class HospitalRoomTypeCtl : UserControl, IHospitalListManager
    {
        /// <summary>
        /// A value of 0 means no hospital is chosen, and Save refuses to run while it is 0.
        /// </summary>
        long _hospitalId = 0;
        /// <summary>
        /// The row being edited, or null in add mode. Save and Delete look up the row by its Id.
        /// </summary>
        HospitalView _currentView = null;
        #region Constructor
        public HospitalRoomTypeCtl()
        {
            InitializeComponent();
            hospitalListCtr1.Header = "Room Class";
            // Replaces the null Manager that the designer assigns.
            hospitalListCtr1.Manager = this;
        }
        #endregion
        #region Properties
        public long HospitalId
        {
            get
            {
                return _hospitalId;
            }
            set
            {
                // Only a real change reloads, so setting the same id leaves an edit in progress
                // untouched.
                if (_hospitalId != value)
                {
                    _hospitalId = value;
                    // The list is reloaded first so it shows the new hospital's classes, then the
                    // form is cleared, since the class being edited belonged to the old hospital.
                    hospitalListCtr1.ReloadList();
                    AddItem();
                }
            }
        }
        #endregion
        #region CRUD Management

        public void AddItem()
        {
            _currentView = null;
            kryptonHeader1.Text = "Add new class";
            m_className.Text = "";
            m_description.Text = "";
            // Beds and display order reset to 1 because 1 is their designer minimum. The prices
            // and deposit start at 0.
            m_numBeds.Value = 1;
            m_displayOrder.Value = 1;
            m_pricePerHour.Value = 0;
            m_pricePerday.Value = 0;
            m_deposit.Value = 0;
            // Nothing exists to delete in add mode.
            m_deletebT.Visible = false;
        }

        /// <summary>
        /// Reads the row fresh by view.Id. If no row matches, the fields keep their previous values
        /// while the header, _currentView and Delete button still switch to edit mode.
        /// </summary>
        public void EditItem(HospitalView view)
        {
            _currentView = view;
            kryptonHeader1.Text = "Update class  : " +view.Name;
            using (var dd = new eMedDBContext())
            {
                var item = dd.DB.HospitalRoomClasses.Where(i => i.Id == view.Id).FirstOrDefault();
                if (item != null)
                {
                    m_className.Text = item.ClassName;
                    m_description.Text = item.Description;
                    m_numBeds.Value = item.NoOfBeds;
                    m_displayOrder.Value = item.DisplayOrder ;
                    m_pricePerHour.Value = item.PricePerHour;
                    m_pricePerday.Value = item.PricePerDay;
                    m_deposit.Value = item.Deposit;
                    
                }
            }
            m_deletebT.Visible = true;
        }

        public List<HospitalView> GetItems()
        {
            List<HospitalView> items = new List<HospitalView>();
            using (var dd = new eMedDBContext())
            {
                // ToList runs the query inside the using block, before the context is disposed.
                items = dd.DB.HospitalRoomClasses
                    .Where(y => y.HospitalId == HospitalId)
                    .OrderBy(y=>y.ClassName)
                    .Select(y => new HospitalView()
                    {
                        Id = y.Id,
                        Name = y.ClassName
                    }).ToList();
            }
            return items;
        }

        #endregion
        #region Save Management

        /// <summary>
        /// Validation works by throwing, and the catch shows the message. An empty class name or a
        /// HospitalId of 0 stops the save before the database is opened.
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(m_className.Text))
                {
                    throw new Exception("Please provide a class name");
                }
                if (HospitalId == 0)
                {
                    throw new Exception("Please select hospital");
                }
                using (var dd = new eMedDBContext())
                {
                    HospitalRoomClass item = null;
                    // In edit mode the row is re-read in this new context. If it was deleted
                    // meanwhile, item stays null and the save falls through to inserting a new
                    // row.
                    if (_currentView != null)
                    {
                        item = dd.DB.HospitalRoomClasses.Where(i => i.Id == _currentView.Id)
                       .FirstOrDefault();
                    }
                    if (item == null)
                    {
                        item = new HospitalRoomClass();
                        // HospitalId is set only on insert, so an update never moves a class to
                        // another hospital.
                        item.HospitalId = HospitalId;
                        dd.DB.HospitalRoomClasses.Add(item);
                    }
                    // The class name is trimmed but the description is stored as typed.
                    item.ClassName = m_className.Text.Trim();
                    item.Description = m_description.Text;
                    item.NoOfBeds = (int)m_numBeds.Value;
                    item.PricePerDay = m_pricePerday.Value;
                    item.PricePerHour = m_pricePerHour.Value;
                    item.DisplayOrder  = (int)m_displayOrder.Value;
                    item.Deposit = m_deposit.Value;
                    dd.Commit();
                }
                // Reset to add mode after the commit, so pressing Save again creates another
                // class.
                hospitalListCtr1.ReloadList();
                AddItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            // The prompt comes before the _currentView check, though Delete is only visible in
            // edit mode.
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this class?", "confirm delete",
                   MessageBoxButtons.YesNo))
            {
                return;
            }
            try
            {
                if (_currentView == null)
                {
                    return;
                }

                using (var dd = new eMedDBContext())
                {
                   
                        var item = dd.DB.HospitalRoomClasses.Where(i => i.Id == _currentView.Id)
                       .FirstOrDefault();
                        if (item != null)
                        {
                            dd.DB.HospitalRoomClasses.Remove(item);
                        }
                        // Commit runs even when the row was already gone, and then saves nothing.
                        // The list is still reloaded, which drops the stale entry.
                        dd.Commit();
                }
                hospitalListCtr1.ReloadList();
                AddItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }



        }
        #endregion
    }
    #region models
    public class HospitalView
    {
        public long Id
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Returns Name so that controls which render items through ToString show the class or
        /// hospital name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    #endregion
}
