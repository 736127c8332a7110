/*
 * Lists clinical sign groups in a grid and edits one record at a time, each tied to a main group
 * chosen from a combo box. Load fills the combo with a placeholder plus the main groups, then
 * fills the grid. Double-clicking a row loads it into m_group and the fields, and switches the
 * form into update mode. Save and Delete both end by resetting the form through HandleNewClick and
 * reloading the grid, so the grid and m_group stay in step with the table.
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
    public partial class ClinicalSignGroupMasterForm : KryptonForm
    {
        /// <summary>
        /// The record being edited. An empty or null Id means Save inserts it; an Id taken from a
        /// grid row means Save updates it.
        /// </summary>
        private ClinicalSignGr m_group = new ClinicalSignGr();

        public ClinicalSignGroupMasterForm()
        {
            InitializeComponent();
            // Attached to the grid's inner DataGridView rather than to the eMedGrid control.
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            // The placeholder stays at index 0; Save rejects index 0, so the user has to pick a
            // real main group.
            ClinicalSignMainGr placeholder = new ClinicalSignMainGr();
            placeholder.Id = "-1";
            placeholder.Name = "--Select Main Group--";
            m_mainGroupCB.Items.Clear();
            m_mainGroupCB.Items.Add(placeholder);
            new DropDownHelper().FillClinicalSignMainGroup(m_mainGroupCB, "");
            LoadGroups();
        }

        private void LoadGroups()
        {
            // Clearing this cache on every reload means it is reset after each save and delete,
            // since both of them call LoadGroups.
            CacheHelper.clinicalSignGr = null;
            string sql = "select g.Id, g.Code, g.Name, g.CliniSignMainGrId, m.Name as MainGroup, g.DisplayOrder from ClinicalSignGr as g";
            // The left join keeps groups whose main group is missing, with a null MainGroup. Rows
            // are sorted by main group name, then by display order.
            sql += " left join ClinicalSignMainGr as m on m.Id = g.CliniSignMainGrId order by m.Name, g.DisplayOrder";
            eMedGrid1.HeaderText = "No of clinical sign groups : ";
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery(sql);
            // The hidden Id columns stay in the bound rows, where m_group.Load reads them.
            eMedGrid1.SetInvisibleCols(new List<string> { "Id", "CliniSignMainGrId" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row arrives with RowIndex -1.
            if (e.RowIndex < 0) return;
            m_group = new ClinicalSignGr();
            m_group.Load(((DataRowView)eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem).Row);
            m_codeTB.Text = m_group.Code;
            m_nameTB.Text = m_group.Name;
            m_displayOrderTB.Text = m_group.DisplayOrder.ToString();
            // Resetting to the placeholder first means a row whose main group is not in the list
            // shows the placeholder, not the previous selection. The loop casts every item, so
            // every combo item must be a ClinicalSignMainGr.
            m_mainGroupCB.SelectedIndex = 0;
            foreach (ClinicalSignMainGr main in m_mainGroupCB.Items)
            {
                if (main.Id == m_group.CliniSignMainGrId)
                {
                    m_mainGroupCB.SelectedItem = main;
                    break;
                }
            }
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_group = new ClinicalSignGr();
            m_codeTB.Text = "";
            m_nameTB.Text = "";
            // The main group selection is left as it was.
            m_displayOrderTB.Text = "";
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                ClinicalSignMainGr main = m_mainGroupCB.SelectedItem as ClinicalSignMainGr;
                if (main == null || m_mainGroupCB.SelectedIndex <= 0) throw new Exception("Please select a main group");
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter clinical sign group!!!");
                int order = 0;
                // A blank entry saves 0, " 12 " saves 12, and "abc" stops the save.
                if (m_displayOrderTB.Text.Trim() != "" && !int.TryParse(m_displayOrderTB.Text.Trim(), out order))
                    throw new Exception("Display order must be a number");
                m_group.CliniSignMainGrId = main.Id;
                m_group.Code = m_codeTB.Text.Trim();
                m_group.Name = m_nameTB.Text.Trim();
                m_group.DisplayOrder = order;
                if (string.IsNullOrEmpty(m_group.Id))
                {
                    DBContext.RunInsert(m_group.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(m_group.GetUpdateString());
                }
                // Resetting m_group here means the next Save inserts a new row instead of updating
                // this one again.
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
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_group.Name, "confirm delete", MessageBoxButtons.YesNo)) return;
            DBContext db = null;
            try
            {
                db = new DBContext();
                SqlCommand cmd = new SqlCommand("delete from ClinicalSignGr where Id=@id");
                // The Id must parse as a long. A FormatException is caught below and shown to the
                // user.
                cmd.Parameters.AddWithValue("@id", long.Parse(m_group.Id));
                db.ExecuteCommand(cmd);
                db.Commit();
                HandleNewClick(null, null);
                LoadGroups();
            }
            catch (Exception ex)
            {
                // db is null only if the DBContext constructor failed, so nothing is rolled back
                // in that case.
                if (db != null) db.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
