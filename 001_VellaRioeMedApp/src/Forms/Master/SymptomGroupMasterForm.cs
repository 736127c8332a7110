/*
 * Maintains symptom groups. A combo box lists the saved groups below a placeholder entry whose Id
 * is -1, and picking a group copies its name and display order into the edit boxes. Saving inserts
 * a new group when the placeholder is selected and updates the selected group otherwise. Deleting
 * removes the group's symptoms and then the group, in one transaction. After a save or delete,
 * PostSave empties the boxes, clears CacheHelper.symptomGroup and rebuilds the list. Any
 * validation or database error is shown in a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData.Helpers;


namespace VellaRio.eMedApp.Forms.Master
{
    public partial class SymptomGroupMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm 
    {
        
        public SymptomGroupMasterForm()
        {
            InitializeComponent();
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillDDSurgeryGroup("");
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                eMedAppData.Classes.SymptomGroup symptom = m_symptomSearchCB.SelectedItem as eMedAppData.Classes.SymptomGroup;
                // With nothing selected or the placeholder (Id -1) selected, a new group is built
                // instead of editing the selected one.
                if (symptom == null || Convert.ToInt32(symptom.Id) <= 0)
                {
                    symptom = new eMedAppData.Classes.SymptomGroup();
                }

                symptom.Name = m_symptomNameTB.Text.Trim();
                if (string.IsNullOrEmpty(symptom.Name))
                    throw new Exception("Please enter symptom group !!!");

                // An empty or non-numeric display order makes Convert.ToInt32 throw, so nothing is
                // written and the catch shows the error.
                symptom.DisplayOrder = Convert.ToInt32(m_displayOrderTB.Text.Trim());

                if (Convert.ToInt32(symptom.Id) <= 0)
                {
                    VellaRio.eMedAppData.DBContext.RunInsert(symptom.GetInsertString());
                }
                else
                {
                    VellaRio.eMedAppData.DBContext.RunUpdate(symptom.GetUpdateString());
                }
                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FillDDSurgeryGroup(string code)
        {
            DropDownHelper helper = new DropDownHelper();

            eMedAppData.Classes.SymptomGroup symptom = new eMedAppData.Classes.SymptomGroup();
            symptom.Id = "-1";
            symptom.Name = "--Select Symptom Group--";

            m_symptomSearchCB.Items.Clear();

            m_symptomSearchCB.Items.Add(symptom);
            helper.FillSymptomGroup(m_symptomSearchCB, code);

            // Items.Clear leaves no selection, so moving to index 0 raises SelectedIndexChanged,
            // which empties the edit boxes for the placeholder.
            m_symptomSearchCB.SelectedIndex = 0;
        }

        private void PostSave()
        {
            m_symptomNameTB.Text = "";
            m_displayOrderTB.Text = "";
            CacheHelper.symptomGroup = null;
            FillDDSurgeryGroup("");
        }

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            eMedAppData.Classes.SymptomGroup symptom = m_symptomSearchCB.SelectedItem as eMedAppData.Classes.SymptomGroup;

            // The placeholder's Id of -1 takes the else branch, which clears both boxes.
            if (Convert.ToInt32(symptom.Id) > 0)
            {
                m_symptomNameTB.Text = symptom.Name;
                m_displayOrderTB.Text = Convert.ToString(symptom.DisplayOrder);
            }
            else
            {
                m_symptomNameTB.Text = "";
                m_displayOrderTB.Text = "";
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {

                eMedAppData.Classes.SymptomGroup symptom = m_symptomSearchCB.SelectedItem as eMedAppData.Classes.SymptomGroup;

                if (!(Convert.ToInt32(symptom.Id) > 0))
                    throw new Exception("Please select a symptom group");

               

                eMedAppData.DBContext dBContext = null;
                try
                {
                    dBContext = new eMedAppData.DBContext();
                    // Symptom rows that reference the group are deleted before the group itself,
                    // and both deletes are committed together.
                    string que = "delete from Symptom where symptgr_ID=" + Convert.ToInt32(symptom.Id);
                    dBContext.ExecuteQuery(que);
                    que = "delete from SymptomGroup where Id=" + Convert.ToInt32(symptom.Id);
                    dBContext.ExecuteQuery(que);
                    dBContext.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the context is rolled back and the exception rethrown, so the
                    // outer catch shows the message and PostSave is skipped.
                    if (dBContext != null)
                         dBContext.Rollback();
                    throw ex;
                }

                PostSave();
            }
            catch (Exception ex)
            {
                  MessageBox.Show(ex.Message);
            }
        }

    }

}
