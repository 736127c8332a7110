/*
 * Shows one patient's appointments, newest first, and lets the user delete those dated after
 * today. Set PatId before calling Init. Init loads the rows, adds a DELETE column filled only for
 * future dates, hides Id and colours the marked cells. A confirmed click on a marked cell deletes
 * that appointment and then reloads the grid through Init.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Invoice;
using VellaRio.eMedAppData;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class AppointmentsHistoryCnt : UserControl
    {
        public PhysicianAppointmentCnt PhyAptCtr { get; set; }
        public AppointmentsHistoryCnt()
        {
            InitializeComponent();
           
            eMedGrid1.DataGridView.CellClick += HandleCellClick;
        }

        void HandleCellClick(object sender, DataGridViewCellEventArgs e)
        {
            var gv = sender as DataGridView;
            // Header clicks arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // The name is compared in lower case, so it matches the DELETE column that Init adds.
            if (gv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name.ToLower() == "delete")
            {
                var appointDate = DateTime.Parse(gv.Rows[e.RowIndex].Cells["Date"].Value.ToString());
                // Today and earlier are kept, which matches Init marking only dates after today; a
                // click on an unmarked cell of the column ends here too.
                if (appointDate <= DateTime.Today) return;
                if (DialogResult.Yes != MessageBox.Show("Are You Sure,You Want To Delete The Appointment ", "confim delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                var appointmentId = gv.Rows[e.RowIndex].Cells["Id"].Value.ToString();
                // EscapeSql doubles single quotes so each value stays inside its quoted literal,
                // and the PatientId test limits the delete to this patient's rows.
                var query = "delete from AppointmentEntry where Id= '" + EscapeSql(appointmentId) + "' and PatientId='" + EscapeSql(PatId) + "'";
                DBContext.RunQuery(query);
                
                AddChargeCnt.HandleAppointment(appointmentId);
               Init();


            }
        }

        public string PatId { get; set; }
        public void Init()
        {
            eMedGrid1.NeedsHeader = true;
            eMedGrid1.HeaderText = "Appointments : ";
            eMedGrid1.LoadSQL("select  Id, APPOINT_DATE as Date  from AppointmentEntry where PatientId='" + EscapeSql(PatId) + "'order by APPOINT_DATE desc");
            // The column is added after loading, so it comes last and is filled in memory only;
            // unmarked rows keep an empty value.
            eMedGrid1.DataSource.Columns.Add("DELETE");
            foreach (DataRow r in eMedGrid1.DataSource.Rows)
            {
                if (DateTime.Parse(r["Date"].ToString()) > DateTime.Today)
                {
                    r["DELETE"] = "DELETE";
                }
            }
            var invisibleCols = new List<string>();
            invisibleCols.Add("Id");
            eMedGrid1.SetInvisibleCols(invisibleCols);
            HandleGridColor(eMedGrid1.DataGridView);
        }

        /// <summary>
        /// Returns null for null; otherwise each ' becomes '', so O'Neil gives O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void HandleGridColor(DataGridView gv)
        {
            gv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            gv.AutoResizeColumns();
            gv.Columns["DELETE"].Width = 50;

            foreach (DataGridViewRow r in gv.Rows)
            {
                // Only cells that hold the DELETE mark are painted, so past appointments look
                // plain.
                if (r.Cells["DELETE"].Value.ToString() == "DELETE")
                {
                    r.Cells["DELETE"].Style.ForeColor = Color.White;
                    r.Cells["DELETE"].Style.BackColor = Color.Blue;
                }
            }
        }
    }
}
