using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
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
        private IBindingList _boundList;
        private object _colsSource;
        private readonly List<KeyValuePair<bool, List<string>>> _colCalls = new List<KeyValuePair<bool, List<string>>>();

        public eMedGrid()
        {
            InitializeComponent();
            m_grid.DataBindingComplete += HandleDataBindingComplete;
            m_grid.RowsAdded += (s, e) => WriteHeader();
            m_grid.RowsRemoved += (s, e) => WriteHeader();
            m_grid.DataSourceChanged += (s, e) => WatchList(BoundList() as IBindingList);
            this.Disposed += (s, e) => WatchList(null);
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
        /// their visibility. Binding another source shows all its columns again.
        /// </summary>
        public void SetInvisibleCols(List<string> cols)
        {
            ApplyCols(false, cols);
            Remember(false, cols);
        }

        /// <summary>
        /// Shows only the named columns of the current binding (names ignore case).
        /// </summary>
        public void SetVisibleCols(List<string> cols)
        {
            ApplyCols(true, cols);
            Remember(true, cols);
        }

        private void ApplyCols(bool only, List<string> cols)
        {
            foreach (DataGridViewColumn col in m_grid.Columns)
            {
                if (only)
                    col.Visible = Contains(cols, col);
                else if (Contains(cols, col))
                    col.Visible = false;
            }
        }

        /// <summary>
        /// Mono rebuilds the columns of the same source when the grid moves to another parent, so
        /// the calls made for that source are replayed after each binding.
        /// </summary>
        private void Remember(bool only, List<string> cols)
        {
            if (!ReferenceEquals(_colsSource, m_grid.DataSource))
            {
                _colCalls.Clear();
                _colsSource = m_grid.DataSource;
            }
            _colCalls.Add(new KeyValuePair<bool, List<string>>(only, cols == null ? new List<string>() : new List<string>(cols)));
        }

        private void HandleDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (ReferenceEquals(_colsSource, m_grid.DataSource))
            {
                foreach (var call in _colCalls)
                    ApplyCols(call.Key, call.Value);
            }
            WriteHeader();
        }

        private static bool Contains(List<string> cols, DataGridViewColumn col)
        {
            if (cols == null) return false;
            // By name only: a drop-down column bound to the same field stays shown in its place.
            return cols.Any(c => string.Equals(c, col.Name, StringComparison.OrdinalIgnoreCase));
        }

        private IList BoundList()
        {
            var source = m_grid.DataSource as IListSource;
            return source != null ? source.GetList() : m_grid.DataSource as IList;
        }

        /// <summary>
        /// Rows added to or removed from a bound table also update the count.
        /// </summary>
        private void WatchList(IBindingList list)
        {
            if (_boundList != null) _boundList.ListChanged -= HandleListChanged;
            _boundList = list;
            if (_boundList != null) _boundList.ListChanged += HandleListChanged;
            WriteHeader();
        }

        private void HandleListChanged(object sender, ListChangedEventArgs e)
        {
            // .NET rebuilds the columns when the bound table gains or loses a column; Mono does not.
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
            {
                var source = m_grid.DataSource;
                m_grid.DataSource = null;
                m_grid.DataSource = source;
            }
            WriteHeader();
        }

        private void WriteHeader()
        {
            string text = _headerText;
            if (_addCount)
            {
                var list = BoundList();
                int count = list != null ? list.Count : m_grid.Rows.Count - (m_grid.AllowUserToAddRows ? 1 : 0);
                text += Math.Max(count, 0).ToString();
            }
            m_header.Values.Heading = text;
        }
    }
}
