/*
 * Keeps the list of cities: a grid shows each city joined to its state, filtered by the state
 * chosen in the drop-down, and Save and Delete build SQL strings run through DBContext.RunQuery.
 * Double-clicking a grid row copies its values into the form, selects its state and switches to
 * update mode, which three fields carry between handlers. Save and Delete both finish in PostSave,
 * which reloads the grid and returns the form to insert mode. Changing the state does the same
 * reset but leaves the text boxes as they are.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class CityMasterForm : KryptonForm
    {
        /// <summary>
        /// While true, Save runs an UPDATE on m_isUpdateId. m_isUpdateCity keeps the name as it was
        /// loaded, so the duplicate check can tell whether the name changed.
        /// </summary>
        bool m_isUpdateMode = false;
        string m_isUpdateCity = "";
        int m_isUpdateId = 0;
        public CityMasterForm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += new DataGridViewCellEventHandler(HandleGridCellDbClick);

        }
        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            m_cityTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["City"].Value.ToString();
            m_pinCodeTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Pincode"].Value.ToString();
            m_stdCodeTB.Text = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["STDCode"].Value.ToString();

            // StateId and Id are hidden in the grid by LoadCity but still readable from the row.
            var iState = int.Parse(eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["StateId"].Value.ToString());
            m_isUpdateId = int.Parse(eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString());
            // If no drop-down item has the row's state id, the current selection stays.
            foreach (State s in m_stateCB.Items)
            {
                if(s.Id== iState)
                {
                    m_stateCB.SelectedItem = s;
                    break;
                }
            }

            // These lines must run after the state is selected. Selecting a different state raises
            // HandleStateChanged, which reloads the grid and clears update mode, so setting the
            // mode here restores it.
            m_isUpdateCity = m_cityTB.Text;

            m_isUpdateMode = true;
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }
        private void LoadCity()
        {
            string query = "select cm.Id,s.Id as StateId,cm.Name as City,Pincode,STDCode,s.Name as State from CityMaster as cm ";
            query += " inner join State as s on cm.StateId=s.Id";
            var state = m_stateCB.SelectedItem as State;
            // With no selection, or an Id of zero or less, every city is listed.
            if (state != null && state.Id > 0)
            {
                query += " where s.Id=" + state.Id;
            }
            var _dt = DBContext.RunQuery(query);
            eMedGrid1.HeaderText = "Number of Cities: ";
            eMedGrid1.DataGridView.DataSource = _dt;
            List<string> cols = new List<string>() { "Id", "StateId" };
            // Id and StateId stay in the table for the double-click and delete handlers but are
            // not shown.
            eMedGrid1.SetInvisibleCols(cols);
        }
        private void HandleOnLoad(object sender, EventArgs e)
        {
            // States are filled first so LoadCity has a selection to read.
            FillDD("");
            LoadCity();
        }

        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                CityMaster cityMaster = new CityMaster();
                cityMaster.Name = m_cityTB.Text;
                cityMaster.Pincode = m_pinCodeTB.Text;
                cityMaster.STDCode = m_stdCodeTB.Text;
                State state = m_stateCB.SelectedItem as State;
                // Id holds the selected state's id, which the UPDATE writes into StateId. With no
                // state selected, state is null and the resulting exception is shown by the catch.
                cityMaster.Id = state.Id;

                if (String.IsNullOrEmpty(cityMaster.Name)) throw new Exception("Please enter City name!!!");
                // Duplicates are judged by name within one state. An existing name under state 3
                // blocks saving it again under state 3, but not under state 4.
                var sqlQuery = string.Format("select * from CityMaster where Name='{0}' and StateId={1}", EscapeSql(cityMaster.Name), state.Id);
                var _dt = DBContext.RunQuery(sqlQuery);
                if (m_isUpdateMode)
                {
                    // Keeping the loaded name skips the check, so the pin or STD code can change
                    // without the row matching itself as a duplicate.
                    if (cityMaster.Name != m_isUpdateCity)
                    {
                        if (_dt.Rows.Count > 0) throw new Exception("This City has already been added!!!");
                    }
                    string updateSql = "UPDATE CityMaster SET Name = '" + EscapeSql(cityMaster.Name) + "', StateId='" + cityMaster.Id.ToString() + "', Pincode='" + EscapeSql(cityMaster.Pincode) + "', STDCode='" + EscapeSql(cityMaster.STDCode) + "' ";
                    // The WHERE id comes from the row that was double-clicked, kept when it was
                    // loaded into the form.
                    updateSql += " WHERE id=" + m_isUpdateId;
                    DBContext.RunQuery(updateSql);
                }
                else
                {
                    if (_dt.Rows.Count > 0) throw new Exception("This City has already been added!!!");
                    string insertSql = string.Format("insert into CityMaster (Name,StateId,Pincode,STDCode)values('{0}',{1},'{2}','{3}')", EscapeSql(cityMaster.Name), state.Id, EscapeSql(cityMaster.Pincode), EscapeSql(cityMaster.STDCode));
                    DBContext.RunQuery(insertSql);
                }
                PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void FillDD(string code)
        {
            DropDownHelper _ddHelper = new DropDownHelper();
            m_stateCB.Items.Clear();
            _ddHelper.FillState(m_stateCB, code);
           
        }
 
        /// <summary>
        /// Only the city box is cleared; the pin code and STD code boxes keep their text.
        /// </summary>
        private void PostSave()
        {
            LoadCity();
            m_isUpdateMode = false;
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
            m_cityTB.Text = "";
        }
        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows == null) return;
                var  cityMaster = new CityMaster();
                if (DialogResult.Yes != MessageBox.Show("Are you sure to delete " + cityMaster.Name + " ?", 
                    "confirm delete", MessageBoxButtons.YesNo)) { return; }
                // In update mode the double-clicked row's id is used, otherwise the first selected
                // grid row.
                cityMaster.Id = m_isUpdateMode ? m_isUpdateId : int.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString());
                string deleteSql = "delete from CityMaster where Id =" + cityMaster.Id;
                DBContext.RunQuery(deleteSql);
                PostSave();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Dropping update mode here means a save after switching state inserts instead of updating
        /// the previously loaded row.
        /// </summary>
        private void HandleStateChanged(object sender, EventArgs e)
        {
            LoadCity();
            m_isUpdateMode = false;
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }
    }
}
