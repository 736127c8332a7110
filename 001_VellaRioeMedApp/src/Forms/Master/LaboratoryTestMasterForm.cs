/*
 * Edits the lab test master records, one at a time, through a chosen test, its group and a lab
 * profile. Load fills the group and test lists, each starting with a placeholder whose Id is "-1".
 * Picking a test copies its values into the inputs and reselects its group and profile. Save and
 * Delete write to the database through DBContext, then PostSave clears the inputs and rebuilds the
 * lists. Every handler catches its exceptions and shows the message in a MessageBox, so a
 * validation failure simply stops the save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class LaboratoryTestMasterForm : ComponentFactory
                                                        .Krypton.Toolkit.KryptonForm
    {
        #region Constructor

        public LaboratoryTestMasterForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Handle Events

        /*========================================*
         *               Handle Events
         * =======================================*
        */

        private void HandleOnLoad(object sender, EventArgs e)
        {
            // Empty codes select the placeholders, so the form opens with no test chosen and blank
            // inputs.
            FillDDLabTestGroup("");
            FillDDLabTest("");
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // When an existing test is selected, the item held in the combo is edited in
                // place, not a copy.
                LabTestMaster labTestMaster = m_searchCB.SelectedItem as LabTestMaster;

                // The placeholder's Id "-1" converts to -1, so choosing it (or nothing) starts a
                // new record, which later takes the insert branch.
                if(labTestMaster ==null || Convert.ToInt32(labTestMaster.Id) < 1)
                {
                    labTestMaster = new LabTestMaster();
                }
                
                labTestMaster.Code = m_codeTB.Text.Trim();
                labTestMaster.Name = m_nameTB.Text.Trim();
                labTestMaster.Unit = m_unitTB.Text.Trim();
                // Convert.ToSingle and Convert.ToInt32 throw on empty or non-numeric text, so a
                // blank rate or display order ends the save with the conversion message.
                labTestMaster.Rate = Convert.ToSingle(m_rateTB.Text.Trim());
                labTestMaster.DisplayOrder = Convert.ToInt32(m_displayOrderTB.Text.Trim());
                labTestMaster.Method = m_methodTB.Text.Trim();
                labTestMaster.Result = m_probableResultTB.Text.Trim();
                labTestMaster.Charnum = m_testTypeCB.Text;

                LabTestGroupMaster selectedLabTestGroup = m_groupCB.SelectedItem as LabTestGroupMaster;
                // Rejects both a missing selection and the "-1" placeholder row added by
                // FillDDLabTestGroup.
                if (selectedLabTestGroup == null || string.IsNullOrEmpty(selectedLabTestGroup.Id) || selectedLabTestGroup.Id=="-1")
                {
                    m_groupCB.Focus();
                    throw new Exception("Please select labtest group");
                }
                CommonName selectedLabProfile = m_labProfile.SelectedItem as CommonName;
                // The profile placeholder has commonname_id -1, so this check also catches it.
                if (selectedLabProfile == null || selectedLabProfile.commonname_id <= 0)
                {
                    throw new Exception("Please select a lab profile");
                }
                // FillLabProfileDD fills profiles for the selected group only, so a mismatch here
                // means the group changed without the profile list being rebuilt.
                if (selectedLabProfile.labgroupid != selectedLabTestGroup.Id)
                {
                    throw new Exception("You should not get this error. Lab profile does not belong to the selected lab group.");
                }
                labTestMaster.LabtestGroupId = Convert.ToString(selectedLabTestGroup.Id);
                labTestMaster.CommonId = selectedLabProfile.commonname_id;
                if (string.IsNullOrEmpty(labTestMaster.Name))
                    throw (new Exception("Please enter Lab Test Master name!!!"));

                // Id is still below 1 only for a record built at the top of this method; loaded
                // records go to the update branch.
                if (Convert.ToInt32(labTestMaster.Id) < 1)
                {
                    DBContext.RunInsert(labTestMaster.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(labTestMaster.GetUpdateString());
                }
                // Runs only after a successful write; any exception above skips it and leaves the
                // inputs as typed.
                PostSave();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FillDDLabTestGroup(string code)
        {
            DropDownHelper dropDownHelper = new DropDownHelper();
            LabTestGroupMaster defaultGroup = new LabTestGroupMaster();
            // The "-1" Id marks the placeholder so Save can tell it apart from a real group.
            defaultGroup.Id = "-1";
            defaultGroup.Name = "--Select Lab Test Group--";
            m_groupCB.Items.Clear();
            m_groupCB.Items.Add(defaultGroup);
            dropDownHelper.FillLabTestGroupMaster(m_groupCB, code);
            if (code == "")
            {
                m_groupCB.SelectedIndex = 0;
            }
            else
            {
                // Compares Ids as strings, so the code must match the stored Id text exactly. The
                // loop does not break, so the last match wins, and with no match the selection is
                // left unchanged.
                foreach (LabTestGroupMaster group in m_groupCB.Items)
                {
                    if (group.Id == code)
                    {
                        m_groupCB.SelectedItem = group;
                    }
                }
            }
        }

        private void FillDDLabTest(string code)
        {
            DropDownHelper dropDownHelper = new DropDownHelper();
            LabTestMaster defaultTest = new LabTestMaster();
            defaultTest.Id = "-1";
            defaultTest.Name = "--Select Name--";
            m_searchCB.Items.Clear();
            m_searchCB.Items.Add(defaultTest);
            // Same pattern as FillDDLabTestGroup: placeholder first, then the helper adds the
            // stored tests after it.
            dropDownHelper.FillLabTestMaster(m_searchCB, code);
            if (code == "")
            {
                m_searchCB.SelectedIndex = 0;
            }
            else
            {
                foreach (LabTestMaster test in m_searchCB.Items)
                {
                    if (test.Id == code)
                    {
                        m_searchCB.SelectedItem = test;
                    }
                }
            }
        }

        private void PostSave()
        {
            m_codeTB.Text = "";
            m_nameTB.Text = "";
            m_unitTB.Text = "";
            m_rateTB.Text = "";
            m_displayOrderTB.Text = "";
            m_methodTB.Text = "";
            m_probableResultTB.Text = "";
            FillDDLabTestGroup("");
            // Cleared after the group list is rebuilt and before the test list is refilled, which
            // is the order the method keeps.
            CacheHelper.labTestMaster = null;
            FillDDLabTest("");
        }

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            try
            {
                var labTestMaster = m_searchCB.SelectedItem as LabTestMaster;
                // The placeholder's Id -1 fails this test, so choosing it leaves the inputs
                // holding whatever they showed before.
                if (Convert.ToInt32(labTestMaster.Id) > 0)
                {
                    m_codeTB.Text = labTestMaster.Code;
                    m_nameTB.Text = labTestMaster.Name;
                    m_unitTB.Text = labTestMaster.Unit;
                    m_rateTB.Text = Convert.ToString(labTestMaster.Rate);
                    m_displayOrderTB.Text = Convert.ToString(labTestMaster.DisplayOrder);
                    m_methodTB.Text = labTestMaster.Method;
                    m_probableResultTB.Text = labTestMaster.Result;
                    m_testTypeCB.Text = labTestMaster.Charnum;

                    // Reselects the stored group first, because FillLabProfileDD reads the group
                    // selection to decide which profiles to list.
                    FillDDLabTestGroup(labTestMaster.LabtestGroupId);
                    // Passes the test's own profile id, so the profile list is filtered to the new
                    // group and the stored profile is preselected.
                    FillLabProfileDD(labTestMaster.CommonId.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }


        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                LabTestMaster selectedLabTestMaster = m_searchCB.SelectedItem as LabTestMaster;

                int selectedId = Convert.ToInt32(selectedLabTestMaster.Id);
                // The placeholder's Id -1 means nothing happens when no real test is selected.
                if (selectedId > 0)
                {
                    var result = MessageBox.Show("Do you want to delete " + selectedLabTestMaster.Name, "confirm delete", MessageBoxButtons.YesNo);
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                    
                    // The id is an int converted above, so only a number is added to this
                    // statement.
                    var q = "delete from LabTestMaster where Id=" + selectedId;
                    DBContext.RunQuery(q);
                    // Reuses PostSave so the deleted test disappears from the search list and the
                    // inputs are blanked.
                    PostSave();
                    MessageBox.Show("Lab test deleted.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        #endregion


        private void HandleOnGroupChange(object sender, EventArgs e)
        {
            // Null asks FillLabProfileDD to use the selected test's CommonId, if a test is
            // selected.
            FillLabProfileDD(null);
        }

        private void FillLabProfileDD(string profileid)
        {
            // The combo can have no selection while its items are being cleared and refilled, so
            // the method returns without touching the profile list.
            if (m_groupCB.SelectedItem == null)
            {
                return;
            }
            var selectedLabTestGroup = (LabTestGroupMaster)m_groupCB.SelectedItem;
            if (selectedLabTestGroup == null)
            {
                return;
            }
            DropDownHelper dropDownHelper = new DropDownHelper();
            CommonName defaultProfile = new CommonName();
            defaultProfile.commonname_id = -1;
            defaultProfile.labtest_commonname = "--Select LabProfile--";
            m_labProfile.Items.Clear();
            m_labProfile.Items.Add(defaultProfile);
            LabTestMaster selectedLabTest = m_searchCB.SelectedItem as LabTestMaster;
            // Only a null argument is replaced; Save and selection pass explicit ids, while a
            // group change passes null. Example: with a test whose CommonId is 7, profileid
            // becomes "7".
            if (selectedLabTest != null && profileid == null)
            {
                profileid = selectedLabTest.CommonId.ToString();
            }
            // The profiles come from the selected group's Id, so this list must be rebuilt
            // whenever the group changes, or Save's group check fails.
            dropDownHelper.FillLabProfileCommonName(m_labProfile, profileid, selectedLabTestGroup.Id);
        }
    }
}
