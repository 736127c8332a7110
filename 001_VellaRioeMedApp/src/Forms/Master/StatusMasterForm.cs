/*
 * Edits one status name. Picking a STATUS in the combo box copies its name into the text box.
 * Saving writes the trimmed text back, inserting a new record when nothing usable is selected and
 * updating the selected one otherwise. After a successful save, the text box is cleared and the
 * load-time routine runs again. Any exception during save, including an empty name, is shown in a
 * message box.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class StatusMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public StatusMasterForm()
        {
            InitializeComponent();
        }

       

        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillDDStatus("");
        }


        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // A selected item that is not a STATUS gives null here, so the save creates a new
                // record.
                STATUS obj = m_searchCB.SelectedItem as STATUS;

                if (obj == null || obj.Id <= 0)
                {
                    obj = new STATUS();
                }

                obj.Name = m_statusTB.Text.Trim();

                // Input that is only whitespace trims to empty and is rejected the same way as
                // blank input.
                if (String.IsNullOrEmpty(obj.Name))
                    throw (new Exception("Please enter Status!!!"));


                // A new object from above has an Id that is not positive, so it takes the insert
                // path, like a selected entry with Id 0.
                if ((obj.Id) <= 0)
                {
                    DBContext.RunInsert(obj.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(obj.GetUpdateString());
                }

                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FillDDStatus(string code)
        {
            MessageBox.Show("There is nothingc called STATUS");
        }

        private void PostSave()
        {
            m_statusTB.Text = "";
            FillDDStatus("");

        }

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            STATUS obj = m_searchCB.SelectedItem as STATUS;

            // Entries whose Id is 0 or below leave the text box unchanged.
            if ((obj.Id > 0))
            {
                m_statusTB.Text = obj.Name;
            }
        }
    }
}
