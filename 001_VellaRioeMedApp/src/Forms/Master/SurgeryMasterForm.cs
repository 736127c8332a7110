/*
 * Lists, adds, edits and deletes surgeries, each placed in a surgery sub-sub group with a code and
 * a display order. Load fills the group combo behind a placeholder and binds the grid to a
 * surgery-group join. A row double-click copies that row into m_surgery and the inputs and
 * switches to edit mode. Save validates the inputs and writes m_surgery by insert or update
 * depending on its Id. Delete removes it in a committed DBContext, and both handlers then reset
 * the form and reload the grid.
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
    public partial class SurgeryMasterForm : KryptonForm
    {
        /// <summary>
        /// Shared by all handlers; an Id of 0 or less means not yet stored, so Save inserts and
        /// Delete returns early.
        /// </summary>
        private Surgery m_surgery = new Surgery();

        public SurgeryMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            SurgerySubSubGroup placeholder = new SurgerySubSubGroup();
            // Id -1 fails Save's group check; because it is added before the fill call, it is the
            // first entry.
            placeholder.Id = -1;
            placeholder.Name = "--Select Sub-Sub Group--";
            m_subSubGroupCB.Items.Clear();
            m_subSubGroupCB.Items.Add(placeholder);
            new DropDownHelper().FillSurgerySubSubGroup(m_subSubGroupCB, "");
            LoadSurgeries();
        }

        private void LoadSurgeries()
        {
            string sql = "select s.Id, s.Code, s.Name, s.SurgerySubSubGroupId, g.Name as SubSubGroup, s.DisplayOrder from Surgery as s";
            // Sorted by group name, then by display order within each group; the left join keeps
            // surgeries that have no matching group.
            sql += " left join SurgerySubSubGroup as g on g.Id = s.SurgerySubSubGroupId order by g.Name, s.DisplayOrder";
            eMedGrid1.HeaderText = "No of surgeries : ";
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery(sql);
            // These columns are hidden but kept, because Surgery.Load reads them from the bound
            // row.
            eMedGrid1.SetInvisibleCols(new List<string> { "Id", "SurgerySubSubGroupId" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            m_surgery = new Surgery();
            m_surgery.Load(((DataRowView)eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem).Row);
            m_codeTB.Text = m_surgery.Code;
            m_nameTB.Text = m_surgery.Name;
            // A blank order was saved as 0, so it reads back as 0 here.
            m_displayOrderTB.Text = m_surgery.DisplayOrder.ToString();
            // Falls back to the placeholder when no listed group has the surgery's group Id.
            m_subSubGroupCB.SelectedIndex = 0;
            foreach (SurgerySubSubGroup group in m_subSubGroupCB.Items)
            {
                if (group.Id == m_surgery.SurgerySubSubGroupId)
                {
                    m_subSubGroupCB.SelectedItem = group;
                    break;
                }
            }
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_surgery = new Surgery();
            m_codeTB.Text = "";
            m_nameTB.Text = "";
            m_displayOrderTB.Text = "";
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                SurgerySubSubGroup group = m_subSubGroupCB.SelectedItem as SurgerySubSubGroup;
                if (group == null || group.Id <= 0) throw new Exception("Please select a sub-sub group");
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter surgery name!!!");
                int order = 0;
                // A blank field means order 0; " 12 " is trimmed and parses to 12, while "x"
                // raises the message.
                if (m_displayOrderTB.Text.Trim() != "" && !int.TryParse(m_displayOrderTB.Text.Trim(), out order))
                    throw new Exception("Display order must be a number");
                // Fields are copied only after every check passes, so a rejected save leaves
                // m_surgery unchanged.
                m_surgery.SurgerySubSubGroupId = group.Id;
                m_surgery.Code = m_codeTB.Text.Trim();
                m_surgery.Name = m_nameTB.Text.Trim();
                m_surgery.DisplayOrder = order;
                if (m_surgery.Id <= 0)
                {
                    DBContext.RunInsert(m_surgery.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(m_surgery.GetUpdateString());
                }
                // Skipped when the write throws, which leaves the entered values in place for
                // correction.
                HandleNewClick(null, null);
                LoadSurgeries();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (m_surgery.Id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_surgery.Name, "confirm delete", MessageBoxButtons.YesNo)) return;
            // Kept outside the try so the catch can roll back when the command or the commit
            // fails.
            DBContext db = null;
            try
            {
                db = new DBContext();
                SqlCommand cmd = new SqlCommand("delete from Surgery where Id=@id");
                cmd.Parameters.AddWithValue("@id", m_surgery.Id);
                db.ExecuteCommand(cmd);
                db.Commit();
                HandleNewClick(null, null);
                LoadSurgeries();
            }
            catch (Exception ex)
            {
                if (db != null) db.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
