/*
 * Reads the machine name from the text box and fetches that machine's log records through the auth
 * service client. It copies them into a DataTable in a read-only grid and repeats the message of
 * whichever row is selected in the bottom text box. The constructor sets single full-row
 * selection, which lets the selection handler read just the first selected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.UtilForm
{
    /// <summary>
    /// Shows the error log the server keeps for one machine, newest first; it starts with this
    /// machine's name.
    /// </summary>
    public partial class ErrorLogs : KryptonForm
    {
        public ErrorLogs()
        {
            InitializeComponent();
            m_machineTB.Text = Environment.MachineName;
            eMedGrid1.DataGridView.ReadOnly = true;
            eMedGrid1.DataGridView.MultiSelect = false;
            // With MultiSelect off and whole-row selection, SelectedRows holds at most one row, so
            // HandleSelectionChanged reads index 0 only.
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            eMedGrid1.DataGridView.SelectionChanged += HandleSelectionChanged;
        }

        private void HandleLoadClick(object sender, EventArgs e)
        {
            // Trimming first means a name of only spaces counts as empty, so no service call is
            // made for it.
            string machine = m_machineTB.Text.Trim();
            if (string.IsNullOrEmpty(machine))
            {
                MessageBox.Show("Please enter machine name");
                return;
            }
            try
            {
                // The finally block restores the cursor, so a failing GetLogs call does not leave
                // the wait cursor showing.
                Cursor = Cursors.WaitCursor;
                var logs = ServiceHelper.GetAuthClient().GetLogs(machine);
                DataTable dt = new DataTable();
                dt.Columns.Add("Date", typeof(DateTime));
                dt.Columns.Add("Type");
                dt.Columns.Add("User");
                dt.Columns.Add("Machine");
                dt.Columns.Add("Message");
                // A null result still gives a table with the five columns, so the grid keeps its
                // headers and shows zero rows.
                if (logs != null)
                {
                    foreach (var log in logs.OrderByDescending(l => l.LogDate))
                    {
                        dt.Rows.Add(log.LogDate, log.LogType, log.UserName, log.MachineName, log.LogMessage);
                    }
                }
                eMedGrid1.HeaderText = "No of log entries : ";
                eMedGrid1.DataGridView.DataSource = dt;
                // Set to empty when rows exist, so a note from an earlier empty load does not stay
                // on screen.
                m_messageTB.Text = dt.Rows.Count == 0 ? "No log entries for " + machine : "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void HandleSelectionChanged(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedRows.Count == 0) return;
            // The "Message" column is the one added in HandleLoadClick, and renaming it there
            // would break this lookup.
            var val = eMedGrid1.DataGridView.SelectedRows[0].Cells["Message"].Value;
            m_messageTB.Text = val == null ? "" : val.ToString();
        }

        private void HandleCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
