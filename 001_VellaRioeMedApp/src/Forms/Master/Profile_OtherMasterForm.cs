/*
 * A Windows Forms editor for imaging entries marked "O". Choosing an entry in the search drop-down
 * copies its fields and group into the inputs, and Save inserts a new record or updates the chosen
 * one. Both drop-downs are rebuilt by DropDownHelper behind a "-1" placeholder at index 0. After a
 * save, the imaging cache is cleared before the search list is rebuilt.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class Profile_OtherMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public Profile_OtherMasterForm()
        {
            InitializeComponent();
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            // An empty code leaves each list on its placeholder rather than on a stored entry.
            FillDDImagingGroup("");
            FillDDImaging("");
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {

                // No selection, or the placeholder with Id "-1", starts a new Imaging. Any other
                // choice is edited in place, so its positive Id selects the update branch below.
                Imaging m_Imaging = this.m_searchCB.SelectedItem as Imaging;



                if (m_Imaging == null
                    || Convert.ToInt32(m_Imaging.Id) <= 0)
                {
                    m_Imaging = new Imaging();
                }
                m_Imaging.I_O = "O";
                m_Imaging.Name = this.m_imagingNameTB.Text.Trim();
                // Convert throws FormatException on empty or non-numeric text, so a blank display
                // order or rate goes to the catch and no database call is made.
                m_Imaging.DisplayOrder = Convert.ToInt32(this.m_displayOrderTB.Text.Trim());
                m_Imaging.Rate = Convert.ToSingle(this.m_rateTB.Text.Trim());  

                if (this.m_inPairYRB.Checked)
                {
                    m_Imaging.IsPair = true;
                }
                else
                {
                    m_Imaging.IsPair = false;
                }


                ImagingGroup m_ImagingGroup = this.m_imgGroupDesCB.SelectedItem as ImagingGroup;
                // Checking the group Id also rejects the placeholder, whose Id "-1" converts to
                // -1.
                if (m_ImagingGroup == null || Convert.ToInt32(m_ImagingGroup.Id) <= 0)
                    throw new Exception("Please select Imaging group!!!");
                m_Imaging.ImagingGroupId = m_ImagingGroup.Id;

                if (string.IsNullOrEmpty(m_Imaging.Name))
                    throw new Exception("Please enter Imaging name!!!");

                // An Id of zero or below is inserted, and a positive Id from a selected entry is
                // updated.
                if (Convert.ToInt32(m_Imaging.Id) <= 0)
                {
                    DBContext.RunInsert(m_Imaging.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(m_Imaging.GetUpdateString());
                }

                // This runs only after the insert or update returned without throwing.
                PostSave();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the list, adds the placeholder, then appends the helper's groups. A non-empty
        /// code selects the group whose Id equals it exactly, and if none matches, this method
        /// selects nothing.
        /// </summary>
        private void FillDDImagingGroup(string code)
        {
            DropDownHelper m_DropDownHelper = new DropDownHelper();
            ImagingGroup m_ImagingGroup = new ImagingGroup();
            m_ImagingGroup.Id = "-1";
            m_ImagingGroup.Name = "--Select Imaging Group--";
            this.m_imgGroupDesCB.Items.Clear();
            this.m_imgGroupDesCB.Items.Add(m_ImagingGroup);
            m_DropDownHelper.FillImagingGroupOther(this.m_imgGroupDesCB, code);
            if (code == "")
            {
                this.m_imgGroupDesCB.SelectedIndex = 0;
            }
            else
            {
                // The loop never breaks, so with duplicate Ids the last match stays selected.
                foreach (ImagingGroup m_item in this.m_imgGroupDesCB.Items)
                {
                    if (m_item.Id == code)
                    {
                        this.m_imgGroupDesCB.SelectedItem = m_item;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same placeholder-then-fill-then-select pattern as the group list, using the
        /// search drop-down.
        /// </summary>
        private void FillDDImaging(string code)
        {
            DropDownHelper m_DropDownHelper = new DropDownHelper();
            Imaging m_Imaging = new Imaging();
            m_Imaging.Id = "-1";
            m_Imaging.Name = "--Select Imaging Name--";
            this.m_searchCB.Items.Clear();
            this.m_searchCB.Items.Add(m_Imaging);
            m_DropDownHelper.FillProfileImagingOther(this.m_searchCB, code);
            if (code == "")
            {
                this.m_searchCB.SelectedIndex = 0;
            }
            else
            {
                foreach (Imaging m_item in this.m_searchCB.Items)
                {
                    if (m_item.Id == code)
                    {
                        this.m_searchCB.SelectedItem = m_item;
                    }
                }
            }
        }

        private void PostSave()
        {
            this.m_imagingNameTB.Text = "";
            this.m_displayOrderTB.Text = "";
            FillDDImagingGroup("");
            // The cache is reset between the two fills, so the search list is rebuilt last, with
            // its placeholder selected.
            CacheHelper.imaging = null;
            FillDDImaging("");
        }

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            try
            {

                Imaging m_Imaging = this.m_searchCB.SelectedItem as Imaging;

                // Selecting the placeholder (-1) changes nothing. A null selection throws on Id,
                // and the catch shows the message.
                if (Convert.ToInt32(m_Imaging.Id) > 0)
                {
                    this.m_imagingNameTB.Text = m_Imaging.Name;
                    this.m_displayOrderTB.Text = Convert.ToString(m_Imaging.DisplayOrder);                     
                    this.m_rateTB.Text = Convert.ToString(m_Imaging.Rate);

                    if (m_Imaging.IsPair)
                    {
                        this.m_inPairYRB.Checked = true;
                    }
                    else
                    {
                        this.m_inPairNRB.Checked = true;
                    }

                    // Reselects the group by its stored Id. For example, ImagingGroupId "3"
                    // selects the group whose Id is "3".
                    FillDDImagingGroup(m_Imaging.ImagingGroupId);                   

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }


    }
}
