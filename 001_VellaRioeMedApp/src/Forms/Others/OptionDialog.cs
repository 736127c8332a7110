/*
 * Shows a list of options in a grid and returns the one the user picks. The constructor builds a
 * one-column table from the non-blank options and binds it. OnShown then selects the row that
 * matches the current value. OK or a double click copies the selected row's text into SelectedText
 * and closes with OK, while Cancel closes without setting it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;

namespace VellaRio.eMedApp.Forms.Others
{
    /// <summary>
    /// Lets the user pick one of several texts; the current value starts selected. A double click
    /// or OK accepts the selected row.
    /// </summary>
    public partial class OptionDialog : Form
    {
        private readonly string _current;

        public OptionDialog(string[] options, string current)
        {
            InitializeComponent();
            // Null becomes empty and surrounding spaces are trimmed, so the match in OnShown
            // compares like with like.
            _current = (current ?? "").Trim();
            var table = new DataTable();
            table.Columns.Add("Option");
            foreach (string option in options)
            {
                // Blank entries are dropped and the rest are trimmed, so options {" Daily ", "",
                // "Weekly"} give two rows, "Daily" and "Weekly".
                if (!string.IsNullOrWhiteSpace(option))
                    table.Rows.Add(option.Trim());
            }
            eMedGrid1.DataGridView.ReadOnly = true;
            eMedGrid1.DataGridView.MultiSelect = false;
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            eMedGrid1.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // RowIndex is -1 for the header row, so double-clicking a header does not accept.
            eMedGrid1.DataGridView.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) HandleOkClick(s, e); };
            eMedGrid1.DataGridView.DataSource = table;
        }

        public eMedGrid EMedGrid
        {
            get { return eMedGrid1; }
        }

        public string SelectedText { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
            {
                // Every row is set, which also clears any row the grid selected by default. The
                // comparison ignores case, so "WEEKLY" selects "Weekly"; if nothing matches, no
                // row is selected and OK asks the user to pick one.
                row.Selected = string.Equals(Convert.ToString(row.Cells[0].Value), _current, StringComparison.OrdinalIgnoreCase);
            }
        }

        private void HandleOkClick(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select an option");
                return;
            }
            // SelectedText stays null unless this line runs.
            SelectedText = Convert.ToString(eMedGrid1.DataGridView.SelectedRows[0].Cells[0].Value);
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
