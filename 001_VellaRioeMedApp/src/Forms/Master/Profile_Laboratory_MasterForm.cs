/*
 * Maintains lab profiles. A grid lists every CommonName row with its test group name, and
 * double-clicking a row copies it into m_profile and the edit fields. Save then inserts or updates
 * that record, resets the fields and reloads the grid. m_profile is the state all handlers share:
 * a commonname_id of zero or less decides between insert and update, and stops Delete from acting.
 * Delete also removes the profile's CommonNameSub rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.Master
{
    /// <summary>
    /// Laboratory profiles (CommonName rows) of a lab test group; lab tests join a profile through LabTestMaster.CommonId.
    /// </summary>
    public partial class Profile_Laboratory_MasterForm : KryptonForm
    {
        /// <summary>
        /// Record being edited. It is replaced by a fresh instance on New, after each save or
        /// delete, and on every grid double-click.
        /// </summary>
        private CommonName m_profile = new CommonName();

        public Profile_Laboratory_MasterForm()
        {
            InitializeComponent();
            // Attached to the grid control's inner DataGridView, which exists only after
            // InitializeComponent has run.
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            // The placeholder goes in before the helper fills the real groups so that it sits at
            // index 0. Save refuses index 0, so a group must be picked.
            LabTestGroupMaster placeholder = new LabTestGroupMaster();
            placeholder.Id = "-1";
            placeholder.Name = "--Select Test Group--";
            m_labGroupCB.Items.Clear();
            m_labGroupCB.Items.Add(placeholder);
            new DropDownHelper().FillLabTestGroupMaster(m_labGroupCB, "");
            m_labGroupCB.SelectedIndex = 0;
            LoadProfiles();
        }

        private void LoadProfiles()
        {
            // Because of the left join, profiles whose labgroupid matches no group still appear,
            // with an empty TestGroup. Rows sort by group name, then by display order.
            string sql = "select c.*, g.Name as TestGroup from CommonName as c";
            sql += " left join LabTestGroupMaster as g on g.Id = c.labgroupid order by g.Name, c.commonname_displayorder";
            eMedGrid1.HeaderText = "No of profiles : ";
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery(sql);
            eMedGrid1.SetInvisibleCols(new List<string> { "commonname_id", "labgroupid", "Print_PT", "RptID" });
            DataGridViewColumnCollection cols = eMedGrid1.DataGridView.Columns;
            // Each header rename checks for the column first, since c.* returns whatever columns
            // the table has.
            if (cols.Contains("labtest_commonname")) cols["labtest_commonname"].HeaderText = "Profile";
            if (cols.Contains("labtest_rate")) cols["labtest_rate"].HeaderText = "Rate";
            if (cols.Contains("commonname_displayorder")) cols["commonname_displayorder"].HeaderText = "Display Order";
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            m_profile = new CommonName();
            // Load keeps Print_PT and RptID, which this form does not edit, so the update writes them back unchanged.
            m_profile.Load(((DataRowView)eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem).Row);
            m_nameTB.Text = m_profile.labtest_commonname;
            m_rateTB.Text = m_profile.labtest_rate.ToString();
            m_displayOrderTB.Text = m_profile.commonname_displayorder.ToString();
            // The combo is reset to the placeholder first. If no group's Id equals labgroupid, the
            // placeholder stays and Save will ask for a group.
            m_labGroupCB.SelectedIndex = 0;
            foreach (LabTestGroupMaster group in m_labGroupCB.Items)
            {
                if (group.Id == m_profile.labgroupid)
                {
                    m_labGroupCB.SelectedItem = group;
                    break;
                }
            }
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            // Only the text fields are cleared; the test group selection is kept for the next
            // profile.
            m_profile = new CommonName();
            m_nameTB.Text = "";
            m_rateTB.Text = "";
            m_displayOrderTB.Text = "";
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                LabTestGroupMaster group = m_labGroupCB.SelectedItem as LabTestGroupMaster;
                if (group == null || m_labGroupCB.SelectedIndex <= 0) throw new Exception("Please select a test group");
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter profile name!!!");
                // A blank rate or display order is stored as 0. For example, "12.5" gives a rate
                // of 12.5, while "abc" throws and the catch below shows the message.
                double rate = 0;
                if (m_rateTB.Text.Trim() != "" && !double.TryParse(m_rateTB.Text.Trim(), out rate))
                    throw new Exception("Rate must be a number");
                int order = 0;
                if (m_displayOrderTB.Text.Trim() != "" && !int.TryParse(m_displayOrderTB.Text.Trim(), out order))
                    throw new Exception("Display order must be a number");
                m_profile.labgroupid = group.Id;
                m_profile.labtest_commonname = m_nameTB.Text.Trim();
                m_profile.labtest_rate = rate;
                m_profile.commonname_displayorder = order;
                // commonname_id <= 0 picks the insert; a record loaded from a grid row keeps that
                // row's id and is updated instead.
                if (m_profile.commonname_id <= 0)
                {
                    DBContext.RunInsert(m_profile.GetInsertString("commonname_id"));
                }
                else
                {
                    DBContext.RunUpdate(m_profile.GetUpdateString("commonname_id"));
                }
                // Clearing the form before the reload leaves no record selected for Update or
                // Delete after the save.
                HandleNewClick(null, null);
                LoadProfiles();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (m_profile.commonname_id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_profile.labtest_commonname, "confirm delete", MessageBoxButtons.YesNo)) return;
            DBContext db = null;
            try
            {
                db = new DBContext();
                // The CommonNameSub rows pointing at the profile are deleted first, in the same
                // command. Both deletes are committed together, or rolled back by the catch.
                SqlCommand cmd = new SqlCommand("delete from CommonNameSub where commonName_id=@sid; delete from CommonName where commonname_id=@id");
                cmd.Parameters.AddWithValue("@sid", m_profile.commonname_id.ToString());
                cmd.Parameters.AddWithValue("@id", m_profile.commonname_id);
                db.ExecuteCommand(cmd);
                db.Commit();
                HandleNewClick(null, null);
                LoadProfiles();
            }
            catch (Exception ex)
            {
                if (db != null) db.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
