/*
 * Edits symptom records. On load it fills the group and symptom dropdowns, each with a "-1"
 * placeholder at index 0. Picking a symptom copies its fields into the editor. Save updates the
 * picked symptom, or inserts a new one when only the placeholder is picked. Delete removes the
 * picked symptom by Id inside a commit/rollback block. After a save or delete, PostSave clears the
 * inputs and reloads both lists. Any exception's message is shown in a message box.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class SymptomMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_symptomSearchCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_mainSaveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_displayOrderTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_groupNameCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_symptomNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_probableResultTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SymptomMasterForm()
        {
            InitializeComponent();
        }
        #region Override Events
        /// <summary>
        /// Groups are filled first because filling symptoms selects the placeholder, and the change
        /// handler then sets m_groupNameCB.SelectedIndex to 0, which needs at least one group item.
        /// </summary>
        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillDDSymptomGroup("");
            FillDDSymptom("");
        }
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // The selected list item itself is edited, so an update changes that Symptom
                // object in place; with no selection or the placeholder (Id "-1") a fresh Symptom
                // is used instead.
                Symptom symptomInfo = m_symptomSearchCB.SelectedItem as Symptom;
                if (symptomInfo == null || Convert.ToInt32(symptomInfo.Id) <= 0)
                    symptomInfo = new Symptom();

                symptomInfo.Name = m_symptomNameTB.Text.Trim();
                // An empty or non-numeric display order makes Convert.ToInt32 throw a
                // FormatException. The catch shows its message and nothing is written.
                symptomInfo.DisplayOrder = Convert.ToInt32(m_displayOrderTB.Text.Trim());
                symptomInfo.PROBABLE_RESULTS = m_probableResultTB.Text.Trim();
                SymptomGroup symptomGroup = m_groupNameCB.SelectedItem as SymptomGroup;
                // The group placeholder has Id "-1", so leaving the group list on it stops the
                // save here.
                if (symptomGroup == null || Convert.ToInt32(symptomGroup.Id) <= 0)
                    throw new Exception("Please select symptom group!!!");
                symptomInfo.symptgr_ID = Convert.ToInt32(symptomGroup.Id);
               //Validation
                if (string.IsNullOrEmpty(symptomInfo.Name))
                    throw new Exception("Please enter symptom name!!!");

                // Id decides the statement: for example, "-1" or "0" goes to RunInsert, and "12"
                // goes to RunUpdate.
                if (Convert.ToInt32(symptomInfo.Id) <= 0) //Insert
                {
                    DBContext.RunInsert(symptomInfo.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(symptomInfo.GetUpdateString());
                }
                // Runs only after a successful write, since every failure above throws into the
                // catch.
                PostSave();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion
        #region Private Mehtod
        /// <summary>
        /// The code argument goes straight to DropDownHelper.FillSymptomGroup. The selection
        /// handler passes the symptom's group id, and load and PostSave pass an empty string. The
        /// placeholder is always added first, at index 0.
        /// </summary>
        private void FillDDSymptomGroup(string code)
        {
            DropDownHelper dropDownHelper = new DropDownHelper();
            SymptomGroup symptomGroup = new SymptomGroup();
            symptomGroup.Id = "-1";
            symptomGroup.Name = "--Select Symptom Group--";
            m_groupNameCB.Items.Clear();
            m_groupNameCB.Items.Add(symptomGroup);
            dropDownHelper.FillSymptomGroup(m_groupNameCB, code);
        }
        private void FillDDSymptom(string code)
        {
            DropDownHelper dropDownHelper = new DropDownHelper();
            Symptom symptomInfo = new Symptom();
            symptomInfo.Id = "-1";
            symptomInfo.Name = "--Select Symptom--";
            m_symptomSearchCB.Items.Clear();
            m_symptomSearchCB.Items.Add(symptomInfo);
            dropDownHelper.FillSymptom(m_symptomSearchCB, code);
            // Selecting the placeholder runs HandleOnSelectedIndexChange, whose else branch blanks
            // the editor fields and resets the group list to index 0.
            m_symptomSearchCB.SelectedIndex = 0;
        }
        private void PostSave()
        {
            m_symptomNameTB.Text = "";
            m_probableResultTB.Text = "";
            m_displayOrderTB.Text = "";
            FillDDSymptomGroup("");
            // The cached symptom value is reset after the group refill and before the symptom
            // refill.
            CacheHelper.symptom = null;
            FillDDSymptom("");
        }
        #endregion

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            Symptom symptomInfo = m_symptomSearchCB.SelectedItem as Symptom;
            // For example, the placeholder's Id "-1" gives -1 and takes the else branch, while a
            // stored symptom with Id "7" fills the editor.
            if (Convert.ToInt32(symptomInfo.Id) > 0)
            {
                m_symptomNameTB.Text = symptomInfo.Name;
                m_probableResultTB.Text = symptomInfo.PROBABLE_RESULTS;
                m_displayOrderTB.Text = Convert.ToString(symptomInfo.DisplayOrder);
                // Rebuilds the group list, passing the symptom's group id as the code.
                FillDDSymptomGroup(symptomInfo.symptgr_ID.ToString());
            }
            else
            {
                m_symptomNameTB.Text = "";
                m_probableResultTB.Text = "";
                m_displayOrderTB.Text = "";
                m_groupNameCB.SelectedIndex = 0;
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                Symptom symptomInfo = m_symptomSearchCB.SelectedItem as Symptom;
                if (Convert.ToInt32(symptomInfo.Id) <=0)
                    throw new Exception("Please select a symptom ");

                DBContext dbContext = null;
                try
                {
                    dbContext = new DBContext();
                    // Id is converted to int before concatenation, so the statement text carries
                    // only a number, for example "delete from Symptom where Id=7".
                    string sqlDeleteString = "delete from Symptom where Id=" + Convert.ToInt32(symptomInfo.Id);
                    dbContext.ExecuteQuery(sqlDeleteString);
                    dbContext.Commit();

                }
                catch (Exception exp)
                {
                    // Rollback happens only if the context was created. The rethrow sends the
                    // error to the outer catch, so PostSave is skipped and the message is shown.
                    if (dbContext != null)
                        dbContext.Rollback();
                    throw exp;
                }
                PostSave();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
    }
}
