using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;

namespace VellaRio.eMedApp.Controls.Common
{
    /// <summary>
    /// A read-only grid under a header. With AddCount the header shows HeaderText followed by the
    /// number of rows, kept up to date as rows are bound, added or removed.
    /// </summary>
    public partial class eMedGrid : UserControl
    {
        private string _headerText = "";
        private bool _addCount = true;
        private bool _needsHeader = true;

        public eMedGrid()
        {
            InitializeComponent();
            m_grid.DataBindingComplete += (s, e) => WriteHeader();
            m_grid.RowsAdded += (s, e) => WriteHeader();
            m_grid.RowsRemoved += (s, e) => WriteHeader();
        }

        public KryptonDataGridView DataGridView
        {
            get { return m_grid; }
        }

        public KryptonHeader Header
        {
            get { return m_header; }
        }

        public bool NeedsHeader
        {
            get { return _needsHeader; }
            set
            {
                _needsHeader = value;
                m_header.Visible = value;
            }
        }

        public string HeaderText
        {
            get { return _headerText; }
            set
            {
                _headerText = value ?? "";
                WriteHeader();
            }
        }

        public bool AddCount
        {
            get { return _addCount; }
            set
            {
                _addCount = value;
                WriteHeader();
            }
        }

        /// <summary>
        /// The bound table, or null when the grid is bound to something else (a list) or nothing.
        /// </summary>
        public DataTable DataSource
        {
            get { return m_grid.DataSource as DataTable; }
        }

        /// <summary>
        /// Runs the query and binds its table. Errors from the database reach the caller.
        /// </summary>
        public void LoadSQL(string sql)
        {
            DataTable table = DBContext.RunQuery(sql);
            m_grid.DataSource = null;
            m_grid.DataSource = table;
        }

        /// <summary>
        /// Hides the named columns of the current binding (names ignore case); the others keep
        /// their visibility. A later rebinding regenerates the columns, so call it after binding.
        /// </summary>
        public void SetInvisibleCols(List<string> cols)
        {
            foreach (DataGridViewColumn col in m_grid.Columns)
            {
                if (Contains(cols, col))
                    col.Visible = false;
            }
        }

        /// <summary>
        /// Shows only the named columns of the current binding (names ignore case).
        /// </summary>
        public void SetVisibleCols(List<string> cols)
        {
            foreach (DataGridViewColumn col in m_grid.Columns)
            {
                col.Visible = Contains(cols, col);
            }
        }

        private static bool Contains(List<string> cols, DataGridViewColumn col)
        {
            if (cols == null) return false;
            return cols.Any(c => string.Equals(c, col.Name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(c, col.DataPropertyName, StringComparison.OrdinalIgnoreCase));
        }

        private void WriteHeader()
        {
            string text = _headerText;
            if (_addCount)
            {
                int count = m_grid.Rows.Count - (m_grid.AllowUserToAddRows ? 1 : 0);
                text += Math.Max(count, 0).ToString();
            }
            m_header.Values.Heading = text;
        }
    }
}
