/*
 * Provides a Windows Forms screen for listing, adding, editing and deleting Suffix records, each
 * with a name and a gender code. The constructor fills the gender combo box and wires the grid's
 * double-click, and the form's load handler calls Init, which resets to insert mode and fills the
 * grid. Double-clicking a row copies it into the editors, keeps its Id in _currTitleId and
 * switches to update mode. Save checks for a duplicate name and returns an insert or update SQL
 * string, which the click handler runs before calling Init again. Delete removes the picked row by
 * Id and also resets through Init.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System.Linq;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class SuffixMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// False means Save builds an insert. Only a row double-click sets it true, and Init resets
        /// it.
        /// </summary>
        private bool _isUpdateMode = false;
        /// <summary>
        /// Holds the Id of the last double-clicked row as a string, for use in the update and
        /// delete queries.
        /// </summary>
        private string _currTitleId = null;
        /// <summary>
        /// The constructor replaces this default and the table default below with "Id" and
        /// "Suffix".
        /// </summary>
        private string _idColName = "title_id";
        private string _mainTable = "titlemaster";
        public SuffixMasterForm()
        {
            InitializeComponent();
            this.Text = "Suffix Master";
            TitleText = "Suffix";
            eMedGrid.HeaderText = "No of Suffix :";
            IdColumnName = "Id";
            MainTable = "Suffix";
            // Each Value is the code stored in Suffix.Gender. Index 0, "Any", is the default that
            // SetUpdateMode restores.
            m_sexCB.Items.Add(new Gender() { Name = "Any", Value = "A" });
            m_sexCB.Items.Add(new Gender() { Name = "Male", Value = "M" });
            m_sexCB.Items.Add(new Gender() { Name = "Female", Value = "F" });
            m_sexCB.SelectedIndex = 0;
            eMedGrid1.DataGridView.CellDoubleClick += new DataGridViewCellEventHandler(HandleDoubleClick);
            eMedGrid1.HeaderText = "No of Titles : ";
        }
     
        /// <summary>
        /// Assumes the bound item is a Suffix, and hands back its name, gender code and Id through
        /// the ref parameters.
        /// </summary>
        protected void GetDetails(EMedBase gridItem, ref string code, ref string gender,ref string Id)
        {
            Suffix suffix = gridItem as Suffix;
            code = suffix.Name;
            gender = suffix.Gender;
            Id = suffix.Id.ToString();
        }

        protected void LoadData()
        {
            var title = new Suffix() ;
            List<Suffix> items = new List<Suffix>();
            using (DomainAPIBase dAPI  = new DomainAPIBase())
            {
                // The empty Suffix acts as the template for GetAll, and each result is cast back
                // to Suffix.
                items = dAPI.GetAll(title).Select(e => e as Suffix).ToList();
            }
            eMedGrid.DataGridView.DataSource = items;
        }

        /// <summary>
        /// Returns SQL without running it, because the caller runs it. It throws with a user
        /// message on an empty name or a duplicate name.
        /// </summary>
        protected string Save(string code,string id,string gender)
        {
            var suffix = new Suffix() ;
            suffix.Name = code;
            suffix.Gender = gender;
            if (string.IsNullOrEmpty(suffix.Name)) throw new Exception("Please enter a suffix");
            string query = "";
            if (IsUpdateMode)
            {
                suffix.Id = int.Parse(id);
                // The check excludes the record's own Id, so an update that keeps the same name
                // still passes. Doubling quotes turns O'Neil into 'O''Neil'.
                query = "select * from Suffix where Id !=" + id;
                query += " AND Name='" + suffix.Name.Replace("'", "''") + "'";
                DataTable data = DBContext.RunQuery(query);
                if (data.Rows.Count > 0) throw new Exception ("This suffix already exists");
                query = suffix.GetUpdateString(IdColumnName);
            }
            else
            {
                using (var ctx = new VellaRio.eMedDB.eMedDBContext())
                {
                    // New names are checked against every existing Suffix through the entity
                    // context.
                    if (ctx.DB.Suffixes.Any(i => i.Name == suffix.Name)) throw new Exception ("This suffix already exists");
                }
                query = suffix.GetInsertString(IdColumnName);
            }
            return query;
        }

        public string MainTable
        {
            get { return _mainTable; }
            set { _mainTable = value; }
        }
        
        public string IdColumnName
        {
            get { return _idColName; }
            set { _idColName = value; }
        }

        protected bool IsUpdateMode
        {
            get { return _isUpdateMode; }            
        }

        public string TitleText
        {
            get { return m_titleLB.Text; }
            set { m_titleLB.Text = value; }
        }

        public eMedGrid eMedGrid
        {
            get { return eMedGrid1; }
        }

        private void HandleDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no bound item.
            if (e.RowIndex < 0) return;
            string code = "";
            string gender = "";
            string Id = "";
            EMedBase titleObj = eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem as EMedBase;
            GetDetails(titleObj, ref code,ref gender, ref Id);
            _currTitleId = Id;
            m_titleCodeTB.Text = code;
            // If no gender code matches, the combo box keeps its previous selection.
            foreach (Gender gdr in m_sexCB.Items)
            {
                if (gdr.Value == gender)
                    m_sexCB.SelectedItem = gdr;
            }
            _isUpdateMode = true;
            SetUpdateMode();
        }

        private void Init()
        {
            // Init resets the mode first so the editors are cleared, then it reloads the grid.
            _isUpdateMode = false;
            SetUpdateMode();
            LoadData();
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            try
            {
                Init();
            }
            catch (Exception ex)
            {
                // On load, the message shows the full exception text rather than only the message.
                MessageBox.Show(ex.ToString(),"Error in loading");
            }
        }

        private class Gender
        {
            public string Name { get; set; }
            public string Value { get; set; }
            public override string ToString()
            {
                return this.Name;
            }
        }

        protected virtual void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                Gender gdr = m_sexCB.SelectedItem as Gender;
                string strQuery = Save(m_titleCodeTB.Text.Trim(), _currTitleId,gdr.Value);
                DBContext.RunQuery(strQuery);
                // Reloads the grid so the saved row shows, and returns the editors to insert mode.
                Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SetUpdateMode()
        {
            // In update mode, the editors keep the values that the double-click loaded.
            if (_isUpdateMode)
            {
                m_deleteBT.Visible = true;
                m_saveBT.Text = "Update";
            }
            else
            {
                m_deleteBT.Visible = false;
                m_saveBT.Text = "Save";
                m_titleCodeTB.Text = "";
                m_sexCB.SelectedIndex = 0;
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Deleting needs update mode, which means a row has been picked and _currTitleId
                // is set.
                if (_isUpdateMode)
                {
                    // With the constructor's values, this builds "delete from Suffix where Id="
                    // followed by the picked Id.
                    DBContext.RunQuery("delete from " + MainTable + " where " + IdColumnName + "=" + _currTitleId);
                    _isUpdateMode = false;
                    SetUpdateMode();
                    Init();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }
    }
}
