/*
 * Edits recommendation groups, which carry only a Description. The grid lists RecommendGrp rows by
 * description, and a double-click loads one into m_group and the name box. Save inserts or updates
 * it depending on whether its Id is empty. After each save or delete the fields reset and
 * LoadGroups reruns, which also clears the recommendGrp value held in CacheHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class RecommendationGroupMasterForm : KryptonForm
    {
        /// <summary>
        /// Id is a string here; an empty Id marks a group not yet stored.
        /// </summary>
        private RecommendGrp m_group = new RecommendGrp();

        public RecommendationGroupMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            LoadGroups();
        }

        private void LoadGroups()
        {
            // The cache is cleared on every load, not only after changes, so
            // CacheHelper.recommendGrp is null after this form shows or changes the list.
            VellaRio.eMedAppData.Helpers.CacheHelper.recommendGrp = null;
            eMedGrid1.HeaderText = "No of recommendation groups : ";
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery("select Id, Description from RecommendGrp order by Description");
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header and carries no record.
            if (e.RowIndex < 0) return;
            m_group = new RecommendGrp();
            m_group.Load(((DataRowView)eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem).Row);
            m_nameTB.Text = m_group.Description;
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_group = new RecommendGrp();
            m_nameTB.Text = "";
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter recommendation group!!!");
                m_group.Description = m_nameTB.Text.Trim();
                // A null or empty Id selects the insert; a group loaded from a row keeps that
                // row's Id and is updated.
                if (string.IsNullOrEmpty(m_group.Id))
                {
                    DBContext.RunInsert(m_group.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(m_group.GetUpdateString());
                }
                HandleNewClick(null, null);
                LoadGroups();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(m_group.Id)) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_group.Description, "confirm delete", MessageBoxButtons.YesNo)) return;
            DBContext db = null;
            try
            {
                db = new DBContext();
                SqlCommand cmd = new SqlCommand("delete from RecommendGrp where Id=@id");
                // The string Id is parsed to a long for the parameter. A value that is not a
                // number throws, and the catch rolls back and shows the message.
                cmd.Parameters.AddWithValue("@id", long.Parse(m_group.Id));
                db.ExecuteCommand(cmd);
                db.Commit();
                HandleNewClick(null, null);
                LoadGroups();
            }
            catch (Exception ex)
            {
                if (db != null) db.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
