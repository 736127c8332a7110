/*
 * Lists patient queries (PendingQuery rows joined to their consult, consult type and patient) in a
 * grid. The grid is filtered by a query-date range, status radio buttons and a patient code.
 * Double-clicking a row shows that row's visit in the embedded PatientQueryDisplay. Init sets a
 * one-month default range, wires the grid, runs the first search and subscribes to saved-message
 * events so each save searches again. All searches go through DoRefresh, which builds SQL from the
 * filter controls, rebinds the grid, hides bookkeeping columns and colours patient names by
 * status.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Model;
using VellaRio.eMedDB;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using DBContext = VellaRio.eMedAppData.DBContext;

namespace VellaRio.eMedApp.Controls.Consult.Queries
{
    public partial class QueryDisplayCtl : UserControl
    {
        private delegate void SearchAndDisplay();

        public QueryDisplayCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only. It checks the radio button that the next search reads; nothing in this class
        /// starts a search when it is set.
        /// </summary>
        public bool Pending
        {
            set
            {
                m_pendingCB.Checked = value;
            }
        }

        public bool Answered
        {
            set
            {
                m_answered.Checked = value;
            }
        }

        public void Init()
        {
            // The dates are set before the first search, so that search covers the last month up
            // to today.
            m_startDateTB.Value = DateTime.Today.AddMonths(-1);
            m_endDate.Value = DateTime.Today;
            eMedGrid1.HeaderText = "No of Queries:";
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            eMedGrid1.DataGridView.CellDoubleClick += HandleOnMessageSelected;
            
            // The detail panel stays hidden until a row is double-clicked.
            patientQueryDisplay1.Visible = false;
            patientQueryDisplay1.Init();
            HandleSearchClick(null, null);
            eMedContext.GetContext().EventBus.OnConsultMessageSaved += HandleOnMessageSaved;
        }

        private void HandleOnMessageSaved(string id)
        {
            DoRefresh();
        }

        private void HandleOnMessageSelected(object sender, DataGridViewCellEventArgs e)
        {
            ShowSelectedIndex(e.RowIndex);
        }

        private void ShowSelectedIndex(int index)
        {
            // Double-clicking a header cell gives a negative row index, which is ignored here.
            if (index < 0)
                return;
            DataGridViewRow row = eMedGrid1.DataGridView.Rows[index];
            String visit = row.Cells["VisitID"].Value.ToString();
            patientQueryDisplay1.VisitId=long.Parse(visit);
            patientQueryDisplay1.Visible = true;
        }

        private void HandleSearchClick(object sender, EventArgs e)
        {
            DoRefresh();
        }

        private void DoRefresh()
        {
            eMedGrid1.DataGridView.DataSource = DBContext.RunQuery(BuildQuery());
            List<String> invCols = new List<String>();
            invCols.Add("Id");
            invCols.Add("VisitId");
            invCols.Add("IsAnswered");
            invCols.Add("IsComplete");
            // These columns stay in the bound data, so ShowSelectedIndex can still read the visit
            // id from the row.
            eMedGrid1.SetInvisibleCols(invCols);
            HandleColor();
            // An empty result hides the detail panel, so it never shows a visit that is not in the
            // list.
            if (eMedGrid1.DataGridView.Rows.Count == 0)
            {
                patientQueryDisplay1.Visible = false;
            }
            this.Update();
        }

        private String BuildQuery()
        {
            String query = "select mt.Name as [Type],c.Consult_No as [Consult#], " +
                " (ltrim(rtrim(pm.p_FirstName)) + ' ' + ltrim(rtrim(pm.p_MiddleName)) + ' ' + ltrim(rtrim(pm.p_LastName))) as Patient,   pq.Id,pq.VisitId, ";
            query += " convert (varchar(12) , pq.QueryDate,107) as QueryDate, ";
            query += " convert (varchar(12) , pq.AnswerDate,107) as AnswerDate, ";
            query += " pq.IsAnswered, pq.IsComplete,";
            query += " convert (varchar(12) , pq.CompleteDate,107) as CompleteDate from PendingQuery as pq";
            query += " inner join ConsultFile as c on c.Id=pq.VisitId";
            query += "  inner join consulttypemaster as mt on mt.Id = c.ConsultTypeMasterId";
            query += " Inner join PatientMaster as pm on pm.Id = c.p_id";
            // The start day counts from midnight. The end bound is the day after m_endDate and is
            // exclusive, so a query made at any time on the end day is kept.
            query += " WHERE pq.QueryDate>='" + (m_startDateTB.Value).ToString("yyyy-MM-dd") + "'";
            query += " AND pq.QueryDate<'" + (m_endDate.Value.AddDays(1)).ToString("yyyy-MM-dd") + "'";
            // All adds no status condition. Otherwise Pending means not answered, and Answered
            // means answered, not complete and answered within the seven days before the end date.
            if (!m_allCB.Checked)
            {
                if (m_pendingCB.Checked)
                {
                    query += " AND pq.IsAnswered=0";
                }
                else if (m_answered.Checked)
                {
                    query += " AND pq.IsAnswered=1 AND pq.IsComplete=0 AND "+ 
                        " pq.AnswerDate>='" + (m_endDate.Value.AddDays(-7)).ToString("yyyy-MM-dd") + "'";
                }else if (m_completedCB.Checked)
                {
                    query += " AND pq.IsComplete=1";
                }
                // Inactive is checked outside the else-if chain. It takes the same
                // answered-but-not-complete rows whose answer date is more than seven days before
                // the end date.
                if(m_inactive.Checked)
                {
                    query += " AND pq.IsAnswered=1 AND pq.IsComplete=0 AND " +
                        " pq.AnswerDate<'" + (m_endDate.Value.AddDays(-7)).ToString("yyyy-MM-dd") + "'";

                }
            }
            if (!string.IsNullOrWhiteSpace(m_patientCodeTB.Text.Trim()))
            {
                // Single quotes in the patient code are doubled before it goes into the SQL
                // literal.
                query += " AND pm.p_code='" + m_patientCodeTB.Text.Replace("'", "''") + "'";
            }
            return query;
        }

        /// <summary>
        /// Patient name colours: red if there is no answer date, blue if answered but with no
        /// complete date, green if there is a complete date.
        /// </summary>
        private void HandleColor()
        {
            foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
            {
                if (row.Cells["AnswerDate"].Value==DBNull.Value)
                {
                    row.Cells["Patient"].Style.ForeColor = System.Drawing.Color.Red;
                }else if (row.Cells["CompleteDate"].Value == DBNull.Value)
                {
                    row.Cells["Patient"].Style.ForeColor = System.Drawing.Color.Blue;
                }else if(row.Cells["CompleteDate"].Value != DBNull.Value)
                {
                    row.Cells["Patient"].Style.ForeColor = System.Drawing.Color.Green;
                }
            }
        }

        private void HandleQueryToChnaged(object sender, EventArgs e)
        {
        }

        private void HandleQueryFromChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each status click searches again at once with the new filter.
        /// </summary>
        private void HandleCheckChnaged(object sender, EventArgs e)
        {
            HandleSearchClick(null,null);
        }
    }
}
