/*
 * Windows Forms master screen for creating, editing and deleting clinical sign records. On load it
 * fills two combo boxes, each headed by a placeholder item whose Id is "-1". Picking a real sign
 * in the search box copies its fields into the editors and reselects its group. Save either
 * inserts or updates depending on whether the sign's Id is positive. Save and delete both finish
 * with PostSave, and every failure, including validation, is shown as a message box.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class ClinicalSignMasterForm : KryptonForm
    {
        public ClinicalSignMasterForm()
        {
            InitializeComponent();
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillDDClinicalSignGroup("");
            FillDDClinicalSign("");
        }



        private void HandleSaveClick(object sender, EventArgs e)
        {

            try {
                // A selected real sign is edited in place, so the object held by the combo box
                // itself receives the new values; the placeholder or no selection gives a fresh
                // Clinicalsign instead.
                var cSign = m_clinicalSearchCB.SelectedItem as Clinicalsign;
                if (cSign == null || Convert.ToInt32(cSign.Id)<=0)
                {
                    cSign = new Clinicalsign();
                }
                cSign.Name = m_clinicalSignNameTB.Text.Trim();
                // Convert.ToInt32 throws on blank or non-numeric text, so an empty display order
                // aborts the save through the catch before the name and group checks run.
                cSign.Displayorder = Convert.ToInt32(m_displayOrderTB.Text.Trim());
                if(!m_inPairYRB.Checked)
                {
                    cSign.IsInpair = false;

                }
                else
                {
                    cSign.IsInpair = true;
                }
                if (!m_inRemarkYRB.Checked)
                {
                    cSign.IsRemark = false;

                }
                else
                {
                    cSign.IsRemark =true;
                }
                // Besides setting the flag, this branch also syncs the screen, hiding the
                // standard-value box and clearing its text when No is chosen.
                if(!m_svYRB.Checked)
                {
                    cSign.IsStandard = false;
                    m_StandardvalueTB.Text = "";
                    m_svGB.Visible = false;
                }
                else
                {
                    cSign.IsStandard = true;
                    m_svGB.Visible = true;
                    m_StandardvalueTB.Text = m_StandardvalueTB.Text.Trim();
                    cSign.Standardvalue = m_StandardvalueTB.Text;
                    
                }
                // The group is read before validation, so choosing the placeholder copies Id "-1"
                // onto the sign and is rejected only at the check below, before any database call.
                var csGr = m_groupNameCB.SelectedItem as ClinicalSignGr;
                cSign.ClinicalSignGroupId = csGr.Id;
                
                if (String.IsNullOrEmpty(cSign.Name)) throw new Exception("Please enter clinical sign name!!!");
                if (csGr.Id == "-1") throw new Exception("Please select clinical sign group!!!");
                // A positive Id means an existing row and takes the update path; anything else is
                // treated as new and inserted.
                if (Convert.ToInt32(cSign.Id)<=0)
                {                   
                    DBContext.RunInsert(cSign.GetInsertString());

                }
                else
                {
                    DBContext.RunUpdate(cSign.GetUpdateString());
                }
                PostSave();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// The placeholder is added first so that whatever the helper adds for the given code
        /// follows it, and index 0 always means "nothing chosen".
        /// </summary>
        private void FillDDClinicalSignGroup(string code)
        {
            DropDownHelper ddHelper = new DropDownHelper();
            var cSignGr = new ClinicalSignGr();
            cSignGr.Id = "-1";
            cSignGr.Name = "--Select Group Name--";
            m_groupNameCB.Items.Clear();
            m_groupNameCB.Items.Add(cSignGr);
            ddHelper.FillClinicalSignGroup(m_groupNameCB, code);
            m_groupNameCB.SelectedIndex = 0;
        }
        private void FillDDClinicalSign(string code)
        {
            DropDownHelper ddHelper = new DropDownHelper();
            var cSign = new Clinicalsign();
            cSign.Id = "-1";
            cSign.Name = "--Select Clinical Sign--";
            m_clinicalSearchCB.Items.Clear();
            m_clinicalSearchCB.Items.Add(cSign);
            ddHelper.FillClinicalSign(m_clinicalSearchCB, code);
            m_clinicalSearchCB.SelectedIndex = 0;
        }


        /// <summary>
        /// The radio buttons go back to No, the cached sign list is reset before the sign box is
        /// refilled, and the group box returns to its placeholder.
        /// </summary>
        private void PostSave()
        {
            m_clinicalSignNameTB.Text = "";
            m_displayOrderTB.Text = "";
            m_StandardvalueTB.Text = "";
            m_inPairNRB.Checked = true;
            m_inRemarkNRB.Checked = true;
            m_svNRB.Checked = true;
            CacheHelper.clinicalSign = null;
            FillDDClinicalSign("");
            m_groupNameCB.SelectedIndex = 0;
        }

        /// <summary>
        /// Only real signs (Id above zero) are loaded into the editors; selecting the placeholder
        /// leaves the current editor contents unchanged.
        /// </summary>
        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            var cSign = m_clinicalSearchCB.SelectedItem as Clinicalsign;
            if (Convert.ToInt32(cSign.Id) > 0)
            {
                m_clinicalSignNameTB.Text = cSign.Name;
                m_displayOrderTB.Text = Convert.ToString(cSign.Displayorder);

                if (cSign.IsInpair)
                {
                    m_inPairYRB.Checked = true;

                }
                else
                {
                    m_inPairNRB.Checked = true;
                }
                if (cSign.IsRemark)
                {
                    m_inRemarkYRB.Checked = true;

                }
                else
                {
                    m_inRemarkNRB.Checked = true;
                }
                if(cSign.IsStandard)
                {
                    m_svYRB.Checked = true;
                    m_svGB.Visible = true;
                    m_StandardvalueTB.Text = cSign.Standardvalue;

                }
                else
                {
                    m_svNRB.Checked = true;
                    m_svGB.Visible = false;
                }
                // The group box is rebuilt for the sign's group Id and then searched for the item
                // with that Id. If there is no match, the placeholder at index 0 stays selected.
                FillDDClinicalSignGroup(cSign.ClinicalSignGroupId);
                foreach (ClinicalSignGr g in m_groupNameCB.Items) if (g.Id == cSign.ClinicalSignGroupId) m_groupNameCB.SelectedItem = g;
            }
        }

        private void HandleOnCheckedChange(object sender, EventArgs e)
        {
            if(m_svYRB.Checked)
            {
                m_svGB.Visible = true;
            }
            else
            {
                m_svGB.Visible = false;
            }
        }

        /// <summary>
        /// int.Parse throws on a non-numeric Id, and the placeholder's "-1" is rejected with a
        /// prompt. Both errors land in the catch.
        /// </summary>
        private void HandleDeleteClick(object sender, EventArgs e)
        {

            try
            {
                var cSign = m_clinicalSearchCB.SelectedItem as Clinicalsign;

                if (int.Parse(cSign.Id) <= 0) throw new Exception("Please select a Clinicalsign");

                if ((DialogResult.Yes == MessageBox.Show("Are you sure, you want to delete " + cSign.Name, "confirm delete", MessageBoxButtons.YesNo)))
                {
                    // The Id has already been parsed to an int before it is appended to the delete
                    // statement, so only a number reaches the SQL text.
                    DBContext.RunQuery("delete from Clinicalsign where Id=" + int.Parse(cSign.Id));
                    PostSave();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
    }
}
