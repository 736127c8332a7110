/*
 * Maintains recommendation records through one form. On load it fills a group combo and a search
 * combo, each headed by a placeholder item whose Id is "-1". Picking a record in the search combo
 * copies its fields into the text boxes and selects its group. Save inserts when no real record is
 * picked and updates otherwise; Delete removes the picked record after confirmation. Both end in
 * PostSave, which clears the inputs, drops the cached recommendations and reloads the search
 * combo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class RecommendationMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        #region Constructor

        public RecommendationMasterForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Event

        /// <summary>
        /// Event handler; called when the form loads
        /// </summary>
        private void HandleOnLoad(object sender, EventArgs e)
        {
            // An empty code is passed to both fills on load, whereas a record's selection later
            // refills groups with its Id.
            FillDDRecommendationsGroup("");
            FillDDRecommendations("");
        }

        /// <summary>
        /// Event handler; called when the SAVE button clicked
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                Recommendations Recommendations = m_searchCB.SelectedItem as Recommendations;
                // The placeholder carries Id "-1", so choosing it builds a fresh object and the
                // branch below inserts.
                if (Recommendations == null || Convert.ToInt32(Recommendations.Id) <= 0)
                {
                    Recommendations = new Recommendations();
                }

                Recommendations.Description = m_descriptionTB.Text.Trim();
                Recommendations.Code = m_codeTB.Text.Trim();
                // Convert.ToInt32 throws on a blank or non-numeric display order; the catch shows
                // that message and nothing is written.
                Recommendations.DisplayOrder = Convert.ToInt32(m_displayOrderTB.Text.Trim());
                RecommendGrp RecommendGrp = m_recoGroupCB.SelectedItem as RecommendGrp;
                // The group Id is copied before validation, but the placeholder's "-1" is rejected
                // two lines down before any database call.
                Recommendations.RecommendationGroupId = RecommendGrp.Id;
                
                if (String.IsNullOrEmpty(Recommendations.Description)) throw new Exception("Please enter Recommendations name!!!");
                if (RecommendGrp.Id == "-1") throw new Exception("Please select Recommendations group!!!");

                // An Id converting to zero or less means insert; above zero means update of that
                // row.
                if (!(Convert.ToInt32(Recommendations.Id) > 0))
                {
                    DBContext.RunInsert(Recommendations.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(Recommendations.GetUpdateString());
                }

                PostSave();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Event handler; called when an item of the SEARCH CB gets selected
        /// </summary>
        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            Recommendations Recommendations = m_searchCB.SelectedItem as Recommendations;
            if (Convert.ToInt32(Recommendations.Id) > 0)
            {
                m_descriptionTB.Text = Recommendations.Description;
                m_displayOrderTB.Text = Convert.ToString(Recommendations.DisplayOrder);
                m_codeTB.Text = Recommendations.Code;
                // The group combo is refilled using the record Id as its code, and the loop then
                // selects the group whose Id matches; with no match the placeholder set by the
                // refill stays selected.
                FillDDRecommendationsGroup(Recommendations.Id.ToString());
                foreach (RecommendGrp g in m_recoGroupCB.Items) if (g.Id == Recommendations.RecommendationGroupId) m_recoGroupCB.SelectedItem = g;
            }
            else
            {
                m_descriptionTB.Text = "";
                m_displayOrderTB.Text = "";
                m_codeTB.Text = "";
                // Index 0 is always the placeholder, since both fill methods add it first.
                m_recoGroupCB.SelectedIndex = 0;
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                Recommendations Recommendations = m_searchCB.SelectedItem as Recommendations;
                // Refuses the placeholder before the confirmation prompt.
                if (!(Convert.ToInt32(Recommendations.Id) > 0)) throw new Exception("Please select an Recommendations");
                if (DialogResult.Yes !=
                    MessageBox.Show("Are you sure, you want to delete " + Recommendations.Description, "confirm delete", MessageBoxButtons.YesNo))
                {
                    return;
                }

                // Converting the Id to an integer keeps only a number in the query text.
                DBContext.RunQuery("delete from Recommendations where Id=" + Convert.ToInt32(Recommendations.Id));
                PostSave();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        #endregion

        #region Operation

        private void FillDDRecommendationsGroup(string code)
        {
            DropDownHelper helper = new DropDownHelper();
            RecommendGrp RecommendGrp = new RecommendGrp();
            RecommendGrp.Id = "-1";
            RecommendGrp.Description = "--Select Recommendations Group--";
            m_recoGroupCB.Items.Clear();
            m_recoGroupCB.Items.Add(RecommendGrp);
            helper.FillRecommendGroup(m_recoGroupCB, code);
            m_recoGroupCB.SelectedIndex = 0;
        }

        private void FillDDRecommendations(string code)
        {
            DropDownHelper helper = new DropDownHelper();
            Recommendations Recommendations = new Recommendations();
            Recommendations.Id = "-1";
            Recommendations.Description = "--Select Recommendations--";
            m_searchCB.Items.Clear();
            m_searchCB.Items.Add(Recommendations);
            helper.FillRecommendations(m_searchCB, code);
            // Index 0 is the placeholder, so the form starts with no record chosen.
            m_searchCB.SelectedIndex = 0;
        }

        /// <summary>
        /// Utility function; Takes care of common post save jobs.
        /// </summary>
        private void PostSave()
        {
            m_descriptionTB.Text = "";
            m_displayOrderTB.Text = "";
            m_codeTB.Text = "";
            m_recoGroupCB.SelectedIndex = 0;
            // Nulling the cached list after any insert, update or delete stops the old list being
            // reused.
            CacheHelper.recommendations = null;
            FillDDRecommendations("");
        }

        #endregion
    }
}
