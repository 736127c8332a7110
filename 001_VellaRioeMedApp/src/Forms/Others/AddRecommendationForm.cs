/*
 * Shows every recommendation with its group in a grid where only the tick-box column is writable,
 * and also takes one free-text entry. The rows live in _table, and the search box narrows only its
 * view. OK accepts the form once at least one row is ticked or some free text is typed. Callers
 * read SelectedRecommendations and FreeTextRecco after the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.Others
{
    /// <summary>
    /// Picks recommendations from the master list (ticked rows) and/or takes one free-text
    /// recommendation.
    /// </summary>
    public partial class AddRecommendationForm : Form
    {
        /// <summary>
        /// Backs the grid. Its column order (select, Id, Group, Recommendation) must match the
        /// values passed to Rows.Add on load.
        /// </summary>
        private readonly DataTable _table = new DataTable();

        public AddRecommendationForm()
        {
            InitializeComponent();
            _table.Columns.Add("select", typeof(bool));
            // Added without a type, Id is a string column, which is why ids are stored and
            // returned as text.
            _table.Columns.Add("Id");
            _table.Columns.Add("Group");
            _table.Columns.Add("Recommendation");
            eMedGrid1.DataGridView.ReadOnly = false;
            eMedGrid1.DataGridView.AllowUserToAddRows = false;
            // Rebinding regenerates the grid columns, so the widths, hidden Id and read-only flags
            // are reapplied each time.
            eMedGrid1.DataGridView.DataBindingComplete += (s, e) => SetColumns();
        }

        /// <summary>
        /// Ids of the ticked recommendations.
        /// </summary>
        public List<string> SelectedRecommendations()
        {
            // Reads the table, not the filtered view, so ticked rows hidden by the current search
            // are still returned; the is bool test skips DBNull.
            return _table.Rows.Cast<DataRow>()
                .Where(r => r["select"] is bool && (bool)r["select"])
                .Select(r => r["Id"].ToString()).ToList();
        }

        public string FreeTextRecco
        {
            get { return m_freeTextTB.Text.Trim(); }
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            try
            {
                using (var db = new eMedDBContext())
                {
                    // The left join keeps recommendations that have no group, leaving their Group
                    // null.
                    var items = (from r in db.DB.Recommendations
                                 join g in db.DB.RecommendGrps on r.RecommendationGroupId equals (long?)g.Id into gj
                                 from g in gj.DefaultIfEmpty()
                                 orderby g.Description, r.DisplayOrder
                                 select new { r.Id, Group = g.Description, r.Description }).ToList();
                    foreach (var item in items)
                    {
                        _table.Rows.Add(false, item.Id.ToString(), item.Group, item.Description);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Binding happens even after a load error, so the dialog still opens with whatever
            // rows were added.
            eMedGrid1.DataGridView.DataSource = _table;
            SetColumns();
        }

        private void SetColumns()
        {
            foreach (DataGridViewColumn col in eMedGrid1.DataGridView.Columns)
            {
                col.ReadOnly = col.Name != "select";
            }
            // Skips sizing when the grid has no Id column, such as before the table is bound.
            if (eMedGrid1.DataGridView.Columns.Contains("Id"))
            {
                eMedGrid1.DataGridView.Columns["Id"].Visible = false;
                eMedGrid1.DataGridView.Columns["select"].Width = 50;
                eMedGrid1.DataGridView.Columns["Group"].Width = 150;
                eMedGrid1.DataGridView.Columns["Recommendation"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// Shows only recommendations whose text or group contains the typed words.
        /// </summary>
        private void HandleSearchChanged(object sender, EventArgs e)
        {
            // Escapes the text for a RowFilter LIKE: single quotes are doubled, and [, % and * are
            // wrapped in brackets so they match literally. For example, 50% becomes 50[%].
            string text = m_searchTB.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            _table.DefaultView.RowFilter = text.Length == 0 ? "" :
                "[Recommendation] LIKE '%" + text + "%' OR [Group] LIKE '%" + text + "%'";
        }

        private void HandleOkClick(object sender, EventArgs e)
        {
            // Commits a tick-box edit that is still in progress; otherwise the last tick may not
            // yet be in _table when the rows are counted.
            eMedGrid1.DataGridView.EndEdit();
            if (SelectedRecommendations().Count == 0 && FreeTextRecco.Length == 0)
            {
                MessageBox.Show("Please select a recommendation or type one");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
