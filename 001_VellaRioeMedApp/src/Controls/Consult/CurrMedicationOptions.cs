/*
 * Toolbar that acts in place on the visit concept rows of one consult and one type shown in a
 * host's grid. Once the host sets DataGridView, VisitID and OtherType, the buttons build SQL from
 * those values. They can apply a to-date and follow-up comment to every matching row, swap the
 * sequence numbers of two adjacent rows, or delete every matching row. After each change
 * OnToDateUpdate lets the host reload the grid, and each rebind refreshes which move buttons are
 * enabled.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedAppData;
using VellaRio.eMedDB.Model;
using System.Linq.Expressions;
using VellaRio.eMedAppData.Enums;
using DBContext = VellaRio.eMedAppData.DBContext;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class CurrMedicationOptions : UserControl
    {
        private DataGridView _gridView;

        public CurrMedicationOptions()
        {
            InitializeComponent();
        }

        public string VisitID { get; set; }
        public string OtherType { get; set; }
        public event AfterToUpdateDele OnToDateUpdate;

        public DataGridView DataGridView
        {
            get { return _gridView; }
            set
            {
                _gridView = value;
                _gridView.SelectionChanged += this.HandleSelectedRowChnaged;
                _gridView.DataBindingComplete += this.HandleBindingComplete;
            }
        }
        void HandleBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            HandleSelectedRowChnaged(sender, e);
        }
        void HandleSelectedRowChnaged(object sender, EventArgs e)
        {
            try
            {
                // With five rows, index 0 disables UP and index 4 disables DOWN; with no selected
                // row the indexer throws, the catch swallows it and the buttons keep their last
                // state.
                m_upBT.Enabled = (_gridView.SelectedRows[0].Index > 0);
                m_downBT.Enabled = (_gridView.SelectedRows[0].Index < _gridView.Rows.Count - 1);
            }
            catch { }
        }

        private static string SqlText(string value)
        {
            // Null becomes an empty string and each single quote is doubled, so O'Neil is written
            // as O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }

        private static long SqlId(string value)
        {
            long id;
            // TryParse leaves id at 0 for null or non-numeric text.
            long.TryParse(value, out id);
            return id;
        }

        void HandleApplyToDate(object sender, EventArgs e)
        {
            try
            {
                DateTime tDate = m_toDate.Value;
                // Only the date part is compared, so any time today passes and any earlier day
                // shows the message from the catch.
                if (tDate.Date < DateTime.Today) throw new Exception("Date is in past");

                string sql = "update visitconcepts set Other_Todate='" + tDate.ToString("yyyy-MM-dd HH:mm:ss") + "',"+@"Followup_comment='"+SqlText(m_followupText.Text)+"' ";
                     // Every row of this consult and type gets the same to-date and comment, not
                     // just the selected row.
                     sql += " WHERE consult_Id=" + SqlId(VisitID) + " AND Other_Type='" + SqlText(OtherType) + "'";
                    DBContext.RunUpdate(sql);

                    if (OnToDateUpdate != null) OnToDateUpdate();



            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        private void HandleUpClick(object sender, EventArgs e)
        {
            Reorder(-1);
        }
        private void HandleDownClick(object sender, EventArgs e)
        {
            Reorder(1);
        }

        /// <summary>
        /// n is -1 for UP and 1 for DOWN. With index 3 selected and n = -1, j is 2: the selected
        /// row's Id gets other_no 2 and the row above gets 3, both in one transaction. The reload
        /// sorts by other_no, and row j is then reselected so the selection follows the moved row.
        /// </summary>
        private void Reorder(int n)
        {
            try
            {
                int i = _gridView.SelectedRows[0].Index;
                int j = i + n;
                string id1 = _gridView.Rows[i].Cells["Id"].Value.ToString();
                string id2 = _gridView.Rows[j].Cells["Id"].Value.ToString();
                DBContext ctx = null;
                try
                {
                    ctx = new DBContext();
                    string sql = "update visitconcepts set other_no=" + j.ToString() + " where Id=" + SqlId(id1);
                    ctx.ExecuteUpdate(sql);
                    sql = "update visitconcepts set other_no=" + i.ToString() + " where Id=" + SqlId(id2);
                    ctx.ExecuteUpdate(sql);
                    ctx.Commit();
                }
                catch
                {
                    if (ctx != null) ctx.Rollback();
                }

                // Raised even after a rollback, so the grid is reloaded from whatever the database
                // holds.
                if (OnToDateUpdate != null) OnToDateUpdate();
                _gridView.Rows[j].Selected = true;
            }
            catch
            {
                // ignore
            }
        }

        void HandleDeleteAllClick(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete all records?", "Confirm delete all",
                                    MessageBoxButtons.YesNo) ==
                    DialogResult.No) return;

                    string sql = "delete from visitconcepts ";
                    sql += " WHERE consult_Id=" + SqlId(VisitID) + " AND Other_Type='" + SqlText(OtherType) + "'";
                    DBContext.RunQuery(sql);


                if (OnToDateUpdate != null) OnToDateUpdate();
            }
            catch (Exception)
            {
            }
        }



        public delegate void AfterToUpdateDele();
    
    }
}
