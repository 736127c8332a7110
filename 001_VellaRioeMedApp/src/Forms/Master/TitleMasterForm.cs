/*
 * Maintains a list of titles, each with a gender code. All records load into a grid;
 * double-clicking a row selects it for editing or deletion, and the form saves new or changed
 * entries. Form load and every successful save or delete go through Init, which returns the form
 * to insert mode and reloads the grid. The update flag and current id set by a double-click decide
 * whether Save builds an update or an insert statement, and whether delete does anything.
 * Protected virtual methods and the MainTable and IdColumnName properties let a subclass reuse the
 * same flow.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class TitleMasterForm : KryptonForm
    {
        /// <summary>
        /// Entry in the sex combo box. ToString supplies the displayed text, and Value is the
        /// one-letter code that is stored with the record and matched on double-click.
        /// </summary>
        private class Gender
        {
            public string Name { get; set; }
            public string Value { get; set; }
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// True only between a row double-click and the next Init. It switches Save between update
        /// and insert and enables delete.
        /// </summary>
        bool _isUpdateMode = false;
        /// <summary>
        /// Id text of the row last double-clicked. It is not cleared by Init and is read only while
        /// update mode is on.
        /// </summary>
        string _currTitleId = null;
        /// <summary>
        /// Column name passed to the insert and update string builders and used in the delete
        /// statement.
        /// </summary>
        string _idColName = "id";
        string _mainTable = "titlemaster";

        public string MainTable {
            get {
                return this._mainTable;
            }
            set {
                this._mainTable = value;
            }
        }

        public string IdColumnName {
            get {
                return this._idColName;
            }
            set {
                this._idColName = value;
            }
        }

        protected bool IsUpdateMode {
            get {
                return _isUpdateMode;
            }
        }

        public string TitleText
        {
            get
            {
                return this.m_titleLB.Text;
            }
            set
            {
                this.m_titleLB.Text = value;
            }
        }

        public VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid {
            get {
                return this.eMedGrid1;
            }
        }

        public TitleMasterForm()
        {
            this.InitializeComponent();
            // "Any" comes first, so index 0 is the default selection that SetUpdateMode restores.
            this.m_sexCB.Items.Add(new Gender() { Name = "Any", Value = "A" });
            this.m_sexCB.Items.Add(new Gender() { Name = "Male", Value = "M" });
            this.m_sexCB.Items.Add(new Gender() { Name = "Female", Value = "F" });
            this.m_sexCB.SelectedIndex = 0;
            this.eMedGrid1.DataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HandleDoubleClick);
            this.eMedGrid1.HeaderText = "No of Titles : ";
        }

        /// <summary>
        /// Copies the title, gender code and id from the bound row item into the ref arguments. The
        /// base version expects the item to be a Titlemaster.
        /// </summary>
        protected virtual void GetDetails(EMedBase gridItem, ref string code, ref string gender, ref string Id)
        {
            Titlemaster titleMaster = gridItem as Titlemaster;
            code = titleMaster.title;
            gender = titleMaster.Gender;
            Id = titleMaster.Id.ToString();
        }

        private void HandleDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row index -1 and are ignored.
            if (e.RowIndex < 0) return;
            string code = "";
            string gender = "";
            string Id = "";
            EMedBase gridItem = this.eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem as EMedBase;
            this.GetDetails(gridItem, ref code, ref gender, ref Id);
            this._currTitleId = Id;
            this.m_titleCodeTB.Text = code;
            // If no entry matches the stored code, the combo keeps its previous selection.
            foreach (Gender item in this.m_sexCB.Items)
            {
                if (item.Value == gender)
                {
                    this.m_sexCB.SelectedItem = item;
                }
            }
            // SetUpdateMode shows Delete and relabels the button in update mode, without clearing
            // the fields just filled in.
            this._isUpdateMode = true;
            this.SetUpdateMode();
        }

        protected virtual void LoadData() {
            Titlemaster search = new Titlemaster();
            System.Collections.Generic.List<Titlemaster> result = new System.Collections.Generic.List<Titlemaster>();
            // An empty Titlemaster is passed as the search object. The results are cast back and
            // bound to the grid as a list.
            using (DomainAPIBase domainAPI = new DomainAPIBase()) {
                result = domainAPI.GetAll(search).Select(e => e as Titlemaster).ToList();
            }
            this.eMedGrid1.DataGridView.DataSource = result;
        }

        /// <summary>
        /// Leaves update mode, which clears the inputs, then reloads the grid.
        /// </summary>
        private void Init() {
            this._isUpdateMode = false;
            this.SetUpdateMode();
            this.LoadData();
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            try {
                this.Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error in loading");
            }
        }

        /// <summary>
        /// Validates the title and checks for duplicates, then returns the SQL string for the
        /// caller to run. Validation failures are thrown as exceptions whose messages are shown to
        /// the user.
        /// </summary>
        protected virtual string Save(string code, string id, string gender) {
            Titlemaster titleMaster = new Titlemaster();
            titleMaster.title = code;
            titleMaster.Gender = gender;
            if (String.IsNullOrEmpty(titleMaster.title)) throw new Exception("Please enter a title");
            string queryString = "";
            if (_isUpdateMode)
            {
                titleMaster.Id = Int32.Parse(_currTitleId);
                // The duplicate check excludes the record being edited, so an unchanged title
                // passes. Single quotes are doubled for the SQL literal, so O'Neil becomes
                // O''Neil.
                queryString = "select * from titlemaster where Id !=" + _currTitleId;
                queryString += " AND TITLE='" + titleMaster.title.Replace("'", "''") + "'";
                System.Data.DataTable dt = DBContext.RunQuery(queryString);
                if (dt.Rows.Count > 0) throw new Exception("This title already exists");
                queryString = titleMaster.GetUpdateString(this.IdColumnName);
            }
            else {
                // In insert mode the duplicate check runs through the entity context against every
                // existing title.
                using (var ctx = new VellaRio.eMedDB.eMedDBContext())
                {
                    if (ctx.DB.Titlemasters.Any(i => i.title == titleMaster.title)) throw new Exception("This title already exists");
                }
                queryString = titleMaster.GetInsertString(this.IdColumnName);
            }
            return queryString;
        }

        protected virtual void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                Gender sex = this.m_sexCB.SelectedItem as Gender;
                // The text is trimmed first, so whitespace-only input counts as an empty title.
                // SetUpdateMode resets the combo to index 0, so an item is selected here.
                string saveQuery = this.Save(this.m_titleCodeTB.Text.Trim(), this._currTitleId, sex.Value);
                // If Save throws, nothing is run and the inputs stay as they are for correction.
                DBContext.RunQuery(saveQuery);
                this.Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only insert mode clears the text box and resets the gender selection. Update mode keeps
        /// the values loaded by the double-click.
        /// </summary>
        private void SetUpdateMode()
        {
            if (this._isUpdateMode)
            {
                this.m_deleteBT.Visible = true;
                this.m_saveBT.Text = "Update";
            }
            else {
                this.m_deleteBT.Visible = false;
                this.m_saveBT.Text = "Save";
                this.m_titleCodeTB.Text = "";
                this.m_sexCB.SelectedIndex = 0;
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try {
                // Acts only in update mode, deleting the row whose id column equals the current
                // id.
                if (this._isUpdateMode)
                {
                    DBContext.RunQuery("delete from " + MainTable + " where " + IdColumnName + "=" + this._currTitleId);
                    this._isUpdateMode = false;
                    this.SetUpdateMode();
                    this.Init();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
