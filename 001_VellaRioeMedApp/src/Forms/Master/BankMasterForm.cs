/*
 * Edits bank master records. A bank dropdown lists existing banks behind a placeholder entry whose
 * Id is -1. Choosing a real bank copies its fields into the text boxes and selects its city. Save
 * inserts a new row or updates the selected one, depending on whether the Id is positive, and
 * Delete removes the selected row after confirmation. After either, PostSave empties the inputs,
 * sets CacheHelper.bankMaster to null and rebuilds the bank dropdown.
 */
using System;
using System.Windows.Forms;

using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;

using ComponentFactory.Krypton.Toolkit;
using System.Data;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class BankMasterForm : KryptonForm
    {
        public BankMasterForm()
        {
            InitializeComponent();
        }
        #region private function handlers
        private void LoadBankMaster()
        {
            string query = "SELECT b.Id, b.Name, b.Code, Add1, Add2,Add3,b.PinCode,Tel1,Tel2,b.CityId";
            query+="FROM BankMaster AS b INNER JOIN  CityMaster AS c ON b.CityId = c.Id ";
            query += "WHERE b.Id=";
            DataTable list = DBContext.RunQuery(query);
        }
        /// <summary>
        /// Both dropdowns are filled with an empty code argument when the form opens.
        /// </summary>
        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillDDBank("");
            FillDDCity("");
        }
        /// <summary>
        /// With the placeholder selected (Id -1), a fresh BankMaster is built and inserted. With an
        /// existing bank selected, that same list item is modified and updated. Fields are written
        /// onto the object before validation, so the selected item already holds the typed values
        /// even if a check then throws.
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                BankMaster bank = m_bankSearchCB.SelectedItem as BankMaster;
                if (bank == null || bank.Id <= 0)
                {
                    bank = new BankMaster();
                }
               
                bank.Name = m_bankNameTB.Text.Trim();
                bank.Code = m_bankCodeTB.Text.Trim();
                bank.PinCode = m_pinCodeTB.Text.Trim();
                bank.Add1 = m_address1TB.Text.Trim();
                bank.Add2 = m_address2TB.Text.Trim();
                bank.Add3 = m_address3TB.Text.Trim();
                bank.Tel1 = m_tele1TB.Text.Trim();
                bank.Tel2 = m_telephone2TB.Text.Trim();
                CityMaster city1 = m_cityCB.SelectedItem as CityMaster;

                // A failed check throws, and the catch shows its message, so nothing reaches the
                // database.
                if (string.IsNullOrEmpty(bank.Name)) throw new Exception("Please enter bank name!!!");
                if (city1 == null || city1.Id <= 0) throw new Exception("Please select city!!!");
                bank.CityId = city1.Id;

                

                // A positive Id means the record came from the dropdown and already exists.
                if (bank.Id <= 0)
                {
                    DBContext.RunInsert(bank.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(bank.GetUpdateString());
                }
                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The placeholder city with Id -1 is added first, so it sits at index 0. SelectCity(0)
        /// depends on that position.
        /// </summary>
        private void FillDDCity(string code)
        {
            DropDownHelper dh = new DropDownHelper();

            CityMaster city = new CityMaster();
            city.Id = -1;
            city.Name = "--Select City--";
            m_cityCB.Items.Clear();
            m_cityCB.Items.Add(city);

            dh.FillCity(m_cityCB, code);
        }
        /// <summary>
        /// The placeholder bank uses Id -1 so that save, delete and selection handlers treat it as
        /// "no bank selected".
        /// </summary>
        private void FillDDBank(string code)
        {
            DropDownHelper dh = new DropDownHelper();
            BankMaster bank = new BankMaster();
            bank.Id = -1;
            bank.Name = "--Select Bank--";
            m_bankSearchCB.Items.Clear();
            m_bankSearchCB.Items.Add(bank);
            dh.FillBank(m_bankSearchCB, code);
        }
        private void PostSave()
        {
            m_bankNameTB.Text = "";
            m_bankCodeTB.Text = "";
            m_pinCodeTB.Text = "";
            m_address1TB.Text = "";
            m_address2TB.Text = "";
            m_address3TB.Text = "";
            m_tele1TB.Text = "";
            m_telephone2TB.Text = "";
            // The cached bank field is cleared before FillDDBank runs, so the dropdown is refilled
            // after the change.
            CacheHelper.bankMaster = null;
            FillDDBank("");
            SelectCity(0);
        }
        /// <summary>
        /// A def of zero or less selects the placeholder. Otherwise the list is scanned for a
        /// matching Id, and if none matches, the current selection stays as it was.
        /// </summary>
        private void SelectCity(int def)
        {
            if (def <= 0)
            {
                m_cityCB.SelectedIndex = 0;
            }
            else
            {
                foreach (CityMaster city in m_cityCB.Items)
                {
                    if (city.Id == def)
                    {
                        m_cityCB.SelectedItem = city;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Only a bank with a positive Id fills the text boxes. Selecting the placeholder leaves
        /// whatever was typed.
        /// </summary>
        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            BankMaster bank = m_bankSearchCB.SelectedItem as BankMaster;
            if (bank.Id > 0)
            {
                m_bankNameTB.Text = bank.Name;
                m_bankCodeTB.Text = bank.Code;
                m_pinCodeTB.Text = bank.PinCode;
                m_address1TB.Text = bank.Add1;
                m_address2TB.Text = bank.Add2;
                m_address3TB.Text = bank.Add3;
                m_tele1TB.Text = bank.Tel1;
                m_telephone2TB.Text = bank.Tel2;
                SelectCity(bank.CityId);
            }
        }
        private void HandleDeleteClick(object sender, EventArgs e)
        {
            BankMaster bank = m_bankSearchCB.SelectedItem as BankMaster;
            if (bank == null || bank.Id <= 0)
            {
                MessageBox.Show("Please select a bank to delete.");
                return;
            }
            // Only a Yes answer continues; No or closing the box cancels the delete.
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + bank.Name, "confirm delete", MessageBoxButtons.YesNo))
                return;
            try
            {
                // The row is removed by its numeric Id, and PostSave then resets the inputs and
                // the bank list.
                string query = "delete from BankMaster where Id=" + bank.Id.ToString();
                DBContext.RunQuery(query);
                MessageBox.Show("bank deleted");
                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
