/*
 * Provides a consult panel base that pairs a concept grid with a free-text remarks box for one
 * category of consult data, chosen by OtherType. Init builds an empty table bound to the grid,
 * then loads the saved remark and the concept rows for the current consult. OtherType must be set
 * before Init, or both loads return without touching the database. The remark is written back by
 * the save button and again whenever the text box loses focus, inserting a row the first time and
 * updating that row afterwards. Subclasses use the protected helpers to hide key columns, build
 * severity drop-downs, fill per-row combo choices and toggle the quick-entry grid panel.
 */
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraGrid.Columns;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedApp.Controls.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// common controls UI style
    /// </summary>
    public partial class GroupCntBase : ConsultControlBase
    {
        /// <summary>
        /// Recreated empty on every Init, bound as the grid's data source and exposed through
        /// ConceptTable.
        /// </summary>
        private System.Data.DataTable _table;
        private KryptonButton m_saveBT;
        private KryptonGroupBox m_addendumGB;
        private KryptonPanel m_optionsPanel;
        private KryptonButton m_optAddBT;
        private KryptonButton m_viewDetailsBT;
        private KryptonPanel m_headerPanel;
        private KryptonHeaderGroup m_recordHeader;
        private KryptonHeaderGroup m_grpHeader;
        private TreeView treeView1;
        private ImageList imageList1;
        private KryptonButton m_lastEncBT;
        private KryptonPanel m_gridPanel;
        private eMedGrid eMedGrid1;
        private ContextMenuStrip contextMenuStrip1;
        private KryptonPanel kryptonPanel1;
        private KryptonCheckSet kryptonCheckSet1;
        private KryptonRichTextBox m_addendumTB;
        private KryptonCheckButton m_hindi;
        private KryptonCheckButton m_english;
        /// <summary>
        /// Captured in the constructor before any language switch, so HandleEnglishClick can
        /// restore the designer font after Hindi was chosen.
        /// </summary>
        private Font _addendumDefFont;
        private ButtonSpecHeaderGroup m_quickEntryBT;
       
        /// <summary>
        /// Null by default; while null or empty, LoadRemarks and LoadConcepts return early, and
        /// _remarks stays null so saving does nothing.
        /// </summary>
        private string _otherType = null;
        /// <summary>
        /// Stays null until LoadRemarks runs with a non-empty OtherType; HandleSaveClick returns
        /// early while it is null, so a save before Init is ignored.
        /// </summary>
        private ConsultRemarks _remarks = null;
        /// <summary>
        /// Starts empty and is replaced wholesale by LoadConcepts, never merged.
        /// </summary>
        private List<VisitConcepts> _concepts = new List<VisitConcepts>();
        public GroupCntBase()
            : base()
        {
            InitializeComponent();
            eMedGrid1.NeedsHeader = false;
            OptionPanel.Visible = false;
            SaveButton.Click += new EventHandler(HandleSaveClick);
            // Leaving the text box runs the full save, so each focus loss writes to the database
            // and shows the message, even when the text is unchanged.
            m_addendumTB.Leave += new EventHandler(HandleAddendumTBLeave);
            _addendumDefFont = m_addendumTB.Font;
            NeedsQuickEntry = false;
        }
        private void HandleAddendumTBLeave(object sender, EventArgs e)
        {
            HandleSaveClick(sender, e);
        }
        /// <summary>
        /// Allows modifying visibility of quick entry button
        /// </summary>
        public bool NeedsQuickEntry
        {
            set
            {
                // Write-only; the constructor sets it false, so the quick-entry button is hidden
                // unless a subclass turns it on.
                m_quickEntryBT.Visible = value;
            }
        }
        /// <summary>
        /// Returns image list
        /// </summary>
        public ImageList ImageList { get { return imageList1; } }
        /// <summary>
        /// Initialize
        /// </summary>
        public void Init()
        {
            // A fresh table each time discards rows from any earlier Init.
            _table = new DataTable();
            LoadRemarks();
            LoadConcepts();
            eMedGrid.DataGridView.DataSource = _table;
        }
        /// <summary>
        /// Returns concept table
        /// </summary>
        public DataTable ConceptTable { get { return _table; } }
        public List<VisitConcepts> Concepts { get { return _concepts; } }
        /// <summary>
        /// Return button to be used for add removal of common outside options
        /// </summary>
        public KryptonButton OptionAddButton { get { return m_optAddBT; } }
        /// <summary>
        /// Return button to be used for viewing details
        /// </summary>
        public KryptonButton OptionViewDetailButton { get { return m_viewDetailsBT; } }
        /// <summary>
        /// Return button to be used for last encounter
        /// </summary>
        public KryptonButton LastEncounterButton { get { return m_lastEncBT; } }
        public KryptonPanel OptionPanel { get { return m_optionsPanel; } }
        /// <summary>
        /// Load concepts associated with this control into _concepts
        /// </summary>
        public void LoadConcepts()
        {
            // With no OtherType the previous list is kept, not cleared.
            if (string.IsNullOrEmpty(OtherType)) return;
            string qry = "select * from VisitConcepts Where Consult_Id=" + ConsultFile.Id;
            // Single quotes are doubled for the SQL literal, so an OtherType of a'b becomes IN
            // ('a''b').
            qry += " AND Other_Type IN ('" + OtherType.Replace("'", "''") + "')";
            using (var dbo = new DomainAPIBase())
            {
                // Each row is cast with as, so any item that is not a VisitConcepts ends up as a
                // null entry in the list.
                _concepts = dbo.GetAll(new VisitConcepts(),qry).
                    Select(e=>e as VisitConcepts).ToList();
            }
        }
        /// <summary>
        /// Load remarks associated with this control
        /// </summary>
        private void LoadRemarks()
        {
            // Cleared first so a control without OtherType, or one reloaded for another consult,
            // never shows a stale remark.
            m_addendumTB.Text = "";
            //Note that we should be able to work with no data source
            if (string.IsNullOrEmpty(OtherType)) return;
            string qry = "select * from ConsultRemarks Where Other_Type='" + OtherType.Replace("'", "''") + "'";
            qry += " AND ConsultId=" + ConsultFile.Id;
            using (var dbo = new DomainAPIBase())
            {
                // The as cast yields null when no row matches, which sends control into the
                // new-remark branch below.
                _remarks = dbo.GetBySql(new ConsultRemarks(),qry) as ConsultRemarks;
            }
            // No stored remark: an unsaved object keyed by this consult and OtherType is created,
            // with Id left empty so the first save inserts.
            if (_remarks == null)
            {
                _remarks = new ConsultRemarks();
                _remarks.ConsultId = ConsultFile.Id;
                _remarks.other_type = OtherType;
            }
            else
            {
                m_addendumTB.Text = _remarks.Remark;
            }
        }
        private void HandleSaveClick(object sender, EventArgs e)
        {
            if (_remarks == null) return;
            _remarks.Remark = m_addendumTB.Text;
            // An empty Id means the remark has never been stored; the value RunInsert returns
            // becomes the Id, so later saves take the update branch.
            if (string.IsNullOrEmpty(_remarks.Id))
            {
                string mysql = "insert into consultremarks (consultid,other_type,remark) values (";
                // The N prefix keeps the remark as Unicode text, which matters when Hindi is
                // typed; quotes are doubled as in the loaders.
                mysql += _remarks.ConsultId + ",'" + (_remarks.other_type ?? "").Replace("'", "''") + "',N'" + (_remarks.Remark ?? "").Replace("'", "''") + "')";
                _remarks.Id = DBContext.RunInsert(mysql);
            }
            else
            {
                string mysql = "update consultremarks Set remark =N'" + (_remarks.Remark ?? "").Replace("'", "''") + "'";
                // The Id is appended unquoted, as a numeric key.
                mysql += " where id=" + _remarks.Id;
                DBContext.RunUpdate(mysql);
            }
            ShowMessage("Remarks saved");
        }
        public string OtherType
        {
            get { return _otherType; }
            set { _otherType = value; }
        }
        public KryptonHeaderGroup HeaderGroup { get { return m_grpHeader; } }
        public string GroupHeader
        {
            get
            {
                return m_grpHeader.Text;
            }
            set
            {
                m_grpHeader.Text = value;
            }
        }
        public string RecordHeader
        {
            get
            {
                return m_recordHeader.Text;
            }
            set
            {
                m_recordHeader.Text = value;
            }
        }
        /// <summary>
        /// Tree view menu
        /// </summary>
        public TreeView TreeView { get { return treeView1; } }
        public string AddendumHeader
        {
            get { return m_addendumGB.Text; }
            set { m_addendumGB.Text = value; }
        }
        public eMedGrid eMedGrid { get { return eMedGrid1; } }
        protected KryptonRichTextBox AddendumTextBox { get { return m_addendumTB; } }
        protected KryptonButton SaveButton { get { return m_saveBT; } }
        protected KryptonPanel GridPanel { get { return m_gridPanel; } }
        /// <summary>
        /// Allows implementing context menu for grid dynamically
        /// </summary>
        protected ContextMenuStrip GridContextMenu { get { return contextMenuStrip1; } }
        protected int RemarksColWidth { get { return 500; } }
        /// <summary>
        /// Hides the key columns after concept data is shown; any exception, such as a column not
        /// yet present, is swallowed so the grid still displays.
        /// </summary>
        protected void PostConceptShow()
        {
            try
            {
                var list = new List<string>();
                list.Add("GroupId");
                list.Add("Id");
                list.Add("ConceptId");
                eMedGrid.SetInvisibleCols(list);
            }
            catch { }
        }
        /// <summary>
        /// Hides addendum and save
        /// </summary>
        /// <param name="visible"></param>
        protected void HandleBottomVisibility(bool visible)
        {
            m_addendumGB.Visible = visible;
            m_saveBT.Visible = visible;

        }
        /// <summary>
        /// creates a dropdown column
        /// </summary>
        /// <param name="header"></param>
        /// <param name="dataPropName"></param>
        /// <returns></returns>
       protected KryptonDataGridViewComboBoxColumn CreateDropDownColumn(
            string header,
            string dataPropName)
        {
            var dropColumn = new KryptonDataGridViewComboBoxColumn();
            dropColumn.DataPropertyName = dataPropName;
            dropColumn.HeaderText = header;
            // Fixed width of 90 with four preset severity levels, None through Severe; the caller
            // binds it through dataPropName.
            dropColumn.Width = 90;
            dropColumn.Items.Add("None");
            dropColumn.Items.Add("Mild");
            dropColumn.Items.Add("Moderate");
            dropColumn.Items.Add("Severe");
            return dropColumn;
        }
        /// <summary>
        /// implements datasrouce based on column choice
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="optionColumn"></param>
        protected void HandleCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e,
            string optionColumn)
        {
            try
            {
                // Casting the current cell's column throws when that column is not a combo column,
                // and the empty catch then leaves the edit unchanged.
                var combo = (KryptonDataGridViewComboBoxColumn)eMedGrid.DataGridView.CurrentCell.OwningColumn;
                if (combo == null) return;
                // Items are cleared before the option cell is checked, so a DBNull or blank option
                // value leaves the combo with no choices.
                combo.Items.Clear();
                var cell = eMedGrid.DataGridView.Rows[e.RowIndex].Cells[optionColumn];
                if (cell.Value == System.DBNull.Value) return;
                if (string.IsNullOrWhiteSpace(cell.Value.ToString())) return;
                // Choices are stored star-separated in optionColumn: "Daily*Weekly" yields two
                // items; Trim only removes outer spaces, so "Daily * Weekly" keeps the spaces
                // around each item.
                string[] items = cell.Value.ToString().Trim().Split('*');
                combo.Items.AddRange(items);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns a predefined width
        /// </summary>
        protected int PeriodWidth { get { return 100; } }

        private void HandleHindiClick(object sender, EventArgs e)
        {
            // Hindi uses a fixed 8.5 point font from LanguageHelper rather than the captured
            // default.
            m_addendumTB.Font = LanguageHelper.GetHindiFont(8.5f);
            LanguageHelper.SetLanguage("hindi");
            // The text is reassigned after the font change so the existing content is set again
            // under the new font.
            m_addendumTB.Text = m_addendumTB.Text;
        }

        private void HandleEnglishClick(object sender, EventArgs e)
        {
            // Restores the font captured in the constructor.
            m_addendumTB.Font = _addendumDefFont;
            LanguageHelper.SetLanguage("english");
            m_addendumTB.Text = m_addendumTB.Text;
        }
        private void HandleQuickEntry(object sender, EventArgs e)
        {
            // Toggles the grid panel, then sets the header button's check state to match, so the
            // button shows checked exactly while the panel is visible.
            GridPanel.Visible = !GridPanel.Visible;
            if (GridPanel.Visible)
            {
                m_quickEntryBT.Checked = ButtonCheckState.Checked;
            }
            else
            {
                m_quickEntryBT.Checked = ButtonCheckState.Unchecked;
            }
        }
        public void CloseQuickEntry()
        {
            // Forces the panel closed and the button unchecked whatever the current state, unlike
            // the toggle in HandleQuickEntry.
            GridPanel.Visible = false;
            m_quickEntryBT.Checked = ButtonCheckState.Unchecked;
        }

        
    }
}
