/*
 * A dialog that adds or edits one recommendation attached to a prescription, stored as a
 * DrugPerfomaRecommend row. Load fills the group dropdown and picks a default display order. When
 * PrescriptionReco names an existing record, it also selects that record's group, refills the grid
 * through HandleRecoChange, selects the matching row and shows the saved remark. Picking a grid
 * row shows either the saved remark or the recommendation's own text. Save either updates the
 * record or creates or reassigns one, and rejects a recommendation already on the same
 * prescription, so both properties must be set before HandleOnLoad runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using Model = VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Master.Prescription
{
    public partial class ManagePrescriptionReco : Form
    {
        public ManagePrescriptionReco()
        {
            InitializeComponent();
            eMedGrid1.HeaderText = "No of Recommendations: ";
            // Subscribed once here, so this handler also fires each time HandleRecoChange rebinds
            // the grid, not only on user clicks.
            eMedGrid1.DataGridView.SelectionChanged += new EventHandler(DataGridView_SelectionChanged);
        }

        #region data grid selection changed

        /// <summary>
        /// Chooses the text shown for the selected row: the saved remark when the row is the
        /// recommendation of the record being edited, otherwise the row's default Recommendation
        /// text.
        /// </summary>
        void DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
            {
                m_recoText.Text = "";
            }
            else
            {
                try
                {
                    // A missing cell or non-long value throws here and lands in the catch, which
                    // blanks the text.
                    long id = (long)eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value;
                    long prId = this.PrescriptionReco;
                    Model.DrugPerfomaRecommend r = null;

                    //get the full data from the database
                    if (prId > 0)
                    {
                        using (eMedDBContext db = new eMedDBContext())
                        {
                            // Re-read from the database on every selection change, so the remark
                            // shown is the last committed one.
                            r = db.DB.DrugPerfomaRecommends.Where(i => i.ID == prId).FirstOrDefault();
                        }
                    }

                    // Example: the edited record has drugrecommend_id 7; selecting the row with Id
                    // 7 shows its remark, while the row with Id 9 shows that row's Recommendation
                    // text.
                    if (r == null || id != r.drugrecommend_id)
                        m_recoText.Text = eMedGrid1.DataGridView.SelectedRows[0].Cells["Recommendation"].Value.ToString();
                    else
                    {
                        m_recoText.Text = r.drugRecommend_remark;
                    }
                }
                catch
                {
                    m_recoText.Text = "";
                }
            }
        }
        #endregion

        #region prescription reco property

        /// <summary>
        /// ID of the DrugPerfomaRecommend being edited; zero or less means a new record is created
        /// on save.
        /// </summary>
        public long PrescriptionReco { get; set; }
        /// <summary>
        /// The Drugperfoma_id that new records are attached to and that duplicate and order checks
        /// are scoped to.
        /// </summary>
        public long PrescriptionId { get; set; }

        #endregion

        #region on load

        /// <summary>
        /// Dropdown item for a recommendation group; ToString supplies the displayed text.
        /// </summary>
        class Option
        {
            public long Id { get; set; }
            public string Name { get; set; }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Grid row shape; its property names become the "Id" and "Recommendation" columns read by
        /// the selection and save handlers.
        /// </summary>
        class RecoView
        {
            public long Id { get; set; }
            public string Recommendation { get; set; }

            public override string ToString()
            {
                return Recommendation;
            }
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            //recommendation groups
            List<Option> options = new List<Option>();

            string text = "";
            long curRecoId = 0;
            int order = 0;

            using (eMedDBContext db = new eMedDBContext())
            {
                options = db.DB.RecommendGrps.OrderBy(x => x.Description).Select(x =>
                    new Option()
                    {
                        Id = x.Id,
                        Name = x.Description
                    }).ToList();

                
            }
            m_recoDD.DataSource = options;
            m_recoDD.ValueMember = "Id";
            m_recoDD.DisplayMember = "Name";

            using (eMedDBContext db = new eMedDBContext())
            {
                //calculate order for this recommendation
                try
                {
                    // Default order is one past the number of records already on this
                    // prescription, e.g. 3 existing gives 4; if the query throws, order stays 0.
                    order = db.DB.DrugPerfomaRecommends.Where(i => i.Drugperfoma_id == PrescriptionId).Count();
                    order++;
                }
                catch
                { }
                
                //get prescription reco
                if (PrescriptionReco > 0)
                {
                    Model.DrugPerfomaRecommend perfReco = db.DB.DrugPerfomaRecommends.Where(i => i.ID == PrescriptionReco).FirstOrDefault();
                    Model.Recommendation r = db.DB.Recommendations.Where(i => i.Id == perfReco.drugrecommend_id).FirstOrDefault();

                    // A stored display order on the edited record overrides the computed default.
                    order = perfReco.drugRecommend_dispord.HasValue ? perfReco.drugRecommend_dispord.Value : order;

                    //select group created
                    foreach (Option option in m_recoDD.Items)
                    {
                        if (option.Id == r.RecommendationGroupId)
                        {
                            // Setting SelectedItem puts the record's group in the dropdown so the
                            // grid refill below lists its recommendations.
                            m_recoDD.SelectedItem = option;
                            break;
                        }
                    }

                    curRecoId = perfReco.drugrecommend_id;
                    text = perfReco.drugRecommend_remark;
                }
            }

            if (PrescriptionReco > 0)
            {
                // Called directly with null arguments, which the handler ignores, so the grid
                // holds the group's rows before the matching row is searched for.
                this.HandleRecoChange(null, null);

                //select reco
                foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
                {
                    long id = (long)row.Cells["id"].Value;

                    if (id == curRecoId)
                    {
                        row.Selected = true;
                        break;
                    }
                }

                // Assigned after the row is selected, whose handler rewrites m_recoText, so the
                // remark read in the same context is what remains.
                m_recoText.Text = text;
            }

            this.m_order.Value = order;
        }

        #endregion

        #region buttons

        private void HandleCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                //validate
                if (m_recoText.Text == "")
                    throw new Exception("Please enter recommendation text");

                if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
                    throw new Exception("No recommendation selected");

                //save 
                using (eMedDBContext db = new eMedDBContext())
                {
                    long recoId = (long)eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value;
                    Model.DrugPerfomaRecommend dpr = null;

                    if (PrescriptionReco > 0)
                    {
                        //update record
                        dpr = db.DB.DrugPerfomaRecommends.Where(i => i.ID == PrescriptionReco).FirstOrDefault();
                    }

                    // Same recommendation as the edited record: only remark and order change, and
                    // no duplicate check is needed.
                    if (dpr != null && dpr.drugrecommend_id == recoId)
                    {
                        dpr.drugRecommend_remark = m_recoText.Text.Trim();
                        dpr.drugRecommend_dispord = (int)m_order.Value;
                    }
                    else
                    {
                        //validate that reco is not usually there added
                        Model.DrugPerfomaRecommend test = db.DB.DrugPerfomaRecommends.Where(i => i.drugrecommend_id == recoId &&
                            i.Drugperfoma_id == PrescriptionId).FirstOrDefault();

                        if (test != null)
                        {
                            throw new Exception("This recommendation is already added");
                        }
                        else if (dpr == null)
                        {
                            dpr = new Model.DrugPerfomaRecommend();
                            dpr.Drugperfoma_id = this.PrescriptionId;
                            db.DB.DrugPerfomaRecommends.Add(dpr);
                        }


                        dpr.drugrecommend_id = recoId;
                        dpr.drugRecommend_dispord = (int)m_order.Value;
                        dpr.drugRecommend_remark = m_recoText.Text.Trim();
                    }

                    // Nothing is written until this call, so a thrown validation error leaves the
                    // database unchanged.
                    db.Commit();
                }

                // OK is only returned after a successful commit; every failure above is shown
                // below and keeps the dialog open.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "could not save");
            }
        }

        #endregion

        #region reco change

        private void HandleRecoChange(object sender, EventArgs e)
        {
            try
            {
                Option option = m_recoDD.SelectedItem as Option;
                // No group selected, such as an empty group list: the grid is emptied and nothing
                // is queried.
                if (option == null)
                {
                    eMedGrid1.DataGridView.DataSource = null;
                    return;
                }

                long groupId = option.Id;

                //load and display
                List<RecoView> l = null;
                using (eMedDBContext db = new eMedDBContext())
                {
                    l = db.DB.Recommendations.Where(x => x.RecommendationGroupId == groupId)
                        .OrderBy(x => x.DisplayOrder).Select(x => new RecoView()
                    {
                        Id = x.Id,
                        Recommendation = x.Description
                    }).ToList();
                }
                
                // Cleared before rebinding so the grid drops the previous group's rows before
                // taking the new list.
                eMedGrid1.DataGridView.DataSource = null;
                eMedGrid1.DataGridView.DataSource = l;

                List<string> cols = new List<string>();
                cols.Add("Id");
                // The Id column is only hidden, not removed, because the selection and save
                // handlers still read its cell values.
                eMedGrid1.SetInvisibleCols(cols);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "could not change reco");
            }
        } 

        #endregion
    }
}
