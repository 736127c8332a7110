/*
 * Lets a user keep an ordered list of recommendation notes on the current consult, stored as
 * VisitConcepts rows whose Other_Type is the Recommendation concept type. Init queries those rows
 * in other_no order and binds them to the grid. Every action that writes to the database calls
 * Init again afterwards, so the grid and _reccoData match what was stored: add, delete, delete
 * all, move up or down, rich-text save and last-encounter import. Writes that take several
 * statements share one DBContext and commit together, or roll back when an exception is raised.
 */
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Consult.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class RecommendationCtr : ConsultControlBase, IeMedControl, IRichTextEditor
    {
        /// <summary>
        /// Holds the rows from the latest Init call. HandleAddClick scans its RecoId column to skip
        /// catalogue entries already on the consult, so that check is only as current as the last
        /// reload.
        /// </summary>
        private DataTable _reccoData = new DataTable();
        /// <summary>
        /// Keeps the Id of the record moved by Rearrange, so that record can be selected again
        /// after Init rebinds the grid.
        /// </summary>
        private string selectedID = null;

        public RecommendationCtr()
        {
            InitializeComponent();
            eMedGrid1.HeaderText = "Recommendations : ";
            // Full-row, single selection matters because Rearrange and the up and down handlers
            // read SelectedRows[0].
            eMedGrid1.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystroke;
            eMedGrid1.DataGridView.ReadOnly = false;
            eMedGrid1.DataGridView.MultiSelect = false;
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Every finished cell edit is written to the database at once through SaveDetails,
            // despite the handler's name.
            eMedGrid1.DataGridView.CellEndEdit += HandleCellClick;
        }

		public void Init()
		{
            // The last-encounter button shows only when the base class reports a previous
            // encounter.
            m_lastEncBT.Visible = HasPreviousEncounter;
            string sql = "select vc.Id,vc.Other_remark as [Recommendation], r.Id as RecoId FROM VisitConcepts as vc ";
            // The left join keeps rows whose Other_Id matches no Recommendations row, returning
            // them with a null RecoId.
            sql += " left JOIN Recommendations as r on r.Id =vc.Other_Id ";
            sql += " WHERE vc.Consult_Id=" + ConsultFile.Id;
            sql += " AND vc.Other_Type='" + VisitConceptType.Recommendation.ToString() + "'";
            // Sorting by other_no gives the user-defined order that HandleAddClick appends to and
            // Rearrange swaps.
            sql += " order by vc.other_no ";

            _reccoData = DBContext.RunQuery(sql);
            eMedGrid1.DataGridView.DataSource = _reccoData;
            // Id and RecoId stay in the bound table for saving, deleting and duplicate checks, but
            // are hidden from view.
            var invisibleCols = new List<string>();
            invisibleCols.Add("Id");
            invisibleCols.Add("RecoId");
            eMedGrid1.SetInvisibleCols(invisibleCols);
        }

        private void HandleCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so events for them are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            SaveDetails(row);
        }

        private void SaveDetails(DataGridViewRow row)
        {
            DBContext db = null;

            try
            {
                db = new DBContext();

                // The query names the column Id. DataGridView column lookup by name ignores case,
                // so "id" finds it.
                string id = row.Cells["id"].Value.ToString();
                // Single quotes are doubled so the text fits inside the quoted SQL literal, so
                // O'Neil becomes O''Neil.
                string recommTxt = row.Cells["Recommendation"].Value.ToString().Replace("'", "''");


                string sql = "Update VisitConcepts Set Other_remark='" + recommTxt + "' where Id=" + id;

                // The update commits at once. On an exception it rolls back and shows the message,
                // while the grid cell keeps the edited text.
                db.ExecuteUpdate(sql);
                db.Commit();
            }
            catch (Exception exc)
            {
                if (db != null)
                {
                    db.Rollback();
                }
                MessageBox.Show(exc.Message);
            }
        }

        private void HandleAddClick(object sender, EventArgs e)
        {
            var dlg = new AddRecommendationForm();
            // curCnt starts at the grid's row count and becomes each new row's other_no, so
            // additions go after existing rows. With three rows, the first pick gets 3 and the
            // free text 4.
            int curCnt = eMedGrid1.DataGridView.Rows.Count;

            if (DialogResult.OK == dlg.ShowDialog())
            {
                List<string> selList = dlg.SelectedRecommendations();

                // Nothing is written when there are no catalogue picks and the free text is blank,
                // though Init still reloads.
                if (selList.Count > 0 || !string.IsNullOrWhiteSpace(dlg.FreeTextRecco))
                {
                    DBContext db = null;

                    try
                    {
                        db = new DBContext();

                        foreach (string id in selList)
                        {
                            bool bFound = false;

                            // A catalogue id already present as a RecoId in the loaded table is
                            // skipped, so the same recommendation isn't added twice.
                            foreach (DataRow row in _reccoData.Rows)
                            {
                                if (row["RecoId"].ToString() == id)
                                {
                                    bFound = true;
                                    break;
                                }
                            }

                            if (!bFound)
                            {
                                string sql = "select * from Recommendations where Id=" + id;

                                // The catalogue Description is copied into Other_remark at insert
                                // time and becomes the editable text.
                                DataTable dt = db.ExecuteQuery(sql);

                                VisitConcepts ob = new VisitConcepts();
                                ob.Consult_id = ConsultFile.Id;
                                ob.Other_id = id;
                                ob.Other_no = curCnt++;
                                ob.Other_type = VisitConceptType.Recommendation.ToString();
                                // If the id has no Recommendations row, dt.Rows[0] throws and the
                                // catch rolls back every insert made so far in this click.
                                ob.Other_remark = dt.Rows[0]["Description"].ToString();

                                db.ExecuteInsert(ob.GetInsertString());
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(dlg.FreeTextRecco))
                        {
                            VisitConcepts ob = new VisitConcepts();
                            ob.Consult_id = ConsultFile.Id;
                            // Free text is stored with Other_id 0 and numbered after any catalogue
                            // picks.
                            ob.Other_id = "0";
                            ob.Other_type = VisitConceptType.Recommendation.ToString();
                            ob.Other_remark = dlg.FreeTextRecco;
                            ob.Other_no = curCnt++;

                            db.ExecuteInsert(ob.GetInsertString());
                        }

                        // All inserts commit together, so a failure part way leaves none of them.
                        db.Commit();
                    }
                    catch (Exception exc)
                    {
                        if (db != null)
                        {
                            db.Rollback();
                        }
                        MessageBox.Show(exc.Message);
                    }
                }
                // Init runs after any OK result, even a failed save, so the grid shows what the
                // database holds.
                Init();
            }
            dlg.Dispose();
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedCells != null && eMedGrid1.DataGridView.SelectedCells.Count > 0)
            {
                // The row of the first selected cell is deleted at once, with no confirmation, and
                // the grid is reloaded.
                DataGridViewRow row = eMedGrid1.DataGridView.Rows[eMedGrid1.DataGridView.SelectedCells[0].RowIndex];
                string sql = "delete from visitconcepts where Id=" + row.Cells["id"].Value.ToString();
                DBContext.RunQuery(sql);
                Init();
            }
        }

		private void HandleDeletAllClick(object sender, EventArgs e)
		{
			try
			{
				// Only a No answer cancels. Otherwise every recommendation row of this consult is
				// deleted, and any exception is ignored with no message.
				if (MessageBox.Show("Are you sure you want to delete all records?", "Confirm delete all", MessageBoxButtons.YesNo) == DialogResult.No)
					return;

				string sql = "delete from visitconcepts where Other_type='" + VisitConceptType.Recommendation.ToString() + "' AND Consult_Id=" + ConsultFile.Id;
				DBContext.RunQuery(sql);
				Init();
			}
			catch (Exception ex)
			{ }
		}

		/// <summary>
		/// Swaps the selected row with its neighbour by writing each one's new grid index as its
		/// other_no. Moving the row at index 2 up: curSortId becomes 1, the selected row gets
		/// other_no 1 and the row above gets 2.
		/// </summary>
		private void Rearrange(bool isup)
		{
			bool badd = false;
			// Callers check bounds first. With no selected row this line throws into the caller's
			// catch.
			DataGridViewRow curRow = eMedGrid1.DataGridView.SelectedRows[0];
			int curSortId = curRow.Index;
			int nextSortId = curSortId;

			if (isup)
			{
				curSortId += -1;
			}
			else
			{
				curSortId += 1;
			}

			DataGridViewRow nextRow = eMedGrid1.DataGridView.Rows[curSortId];
			DBContext db = null;

			try
			{
				db = new DBContext();

				string sql = "update visitconcepts set other_no=" + curSortId.ToString() + " where Id=" + curRow.Cells["id"].Value.ToString();
				selectedID = curRow.Cells["id"].Value.ToString();

				// Both updates share one DBContext and commit together. On failure they roll back
				// silently, badd stays false and the grid is not reloaded.
				db.ExecuteQuery(sql);
				sql = "update visitconcepts set other_no=" + nextSortId.ToString() + " where Id=" + nextRow.Cells["id"].Value.ToString();
				db.ExecuteQuery(sql);
				db.Commit();
				badd = true;
			}
			catch (Exception ex)
			{
				if (db != null)
				{
					db.Rollback();
				}
			}

			if (badd)
			{
				Init();
				// After the reload the moved record is found by Id and selected again, so repeated
				// clicks keep moving the same record.
				if (!string.IsNullOrWhiteSpace(selectedID))
				{
					foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
					{
						if (row.Cells["id"].Value.ToString() == selectedID)
						{
							row.Selected = true;
							break;
						}
					}
				}
			}
		}

		private void HandleUpClick(object sender, EventArgs e)
		{
			try
			{
				// The first row can't move up. With no selected row the index lookup throws and
				// the catch ignores it.
				if (eMedGrid1.DataGridView.SelectedRows[0].Index <= 0)
					return;

				Rearrange(true);
			}
			catch (Exception ex)
			{ }
		}

		private void HandleDownClick(object sender, EventArgs e)
		{
			try
			{
				int gridRowCount = eMedGrid1.DataGridView.Rows.Count;

				// The last grid row can't move down.
				if (eMedGrid1.DataGridView.SelectedRows[0].Index == (gridRowCount - 1))
					return;

				Rearrange(false);
			}
			catch (Exception ex)
			{ }
		}

        private void HandleLastEncounterClick(object sender, EventArgs e)
        {
            try
            {
                // The leading bit column, always false and named select, appears as check boxes in
                // a bound DataGridView.
                string sql = "select cast(0 as bit) as 'select', vc.Id,vc.Other_remark as [Recommendation], r.Id as RecoId FROM VisitConcepts as vc ";
                sql += " left JOIN Recommendations as r on r.Id =vc.Other_Id ";
                sql += " WHERE vc.Consult_Id=" + PreviousConsultFile.Id.ToString();
                sql += " AND vc.Other_Type='" + VisitConceptType.Recommendation.ToString() + "'";
                sql += " order by vc.other_no ";

                // ConsultFile.Id is a string here and must parse as a long, or the catch shows the
                // parse error.
                var gd = new GridDialog(PreviousConsultFile.Id, long.Parse(ConsultFile.Id));
                gd.IsPrevEncounter = true;
                gd.Text = "Recommendations";
                gd.EMedGrid.AddCount = false;
                gd.KeyColName = "Id";
                gd.EMedGrid.NeedsHeader = true;
                gd.EMedGrid.HeaderText = "Recommendations";
                gd.EMedGrid.LoadSQL(sql);
                // RecoId is hidden once the dialog's grid has bound its data.
                gd.OnBindingComplete += gd_OnBindingComplete; 
                
                // The grid reloads only when the dialog returns OK and IsPrevEncounter is still
                // set. The dialog is disposed on both paths.
                if (gd.ShowDialog() == DialogResult.OK && gd.IsPrevEncounter)
                {
                    gd.Dispose();
                    Init();
                }
                else
                {
                    gd.Dispose();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        void gd_OnBindingComplete(DataGridView gv)
        {
            try
            {
                // If the column is absent, the exception is ignored.
                gv.Columns["RecoId"].Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void HandleEditClick(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedCells != null && eMedGrid1.DataGridView.SelectedCells.Count > 0)
            {
                // The first selected cell's row supplies the text and Id, which go to RichTextForm
                // along with this control.
                DataGridViewRow row = eMedGrid1.DataGridView.Rows[eMedGrid1.DataGridView.SelectedCells[0].RowIndex];
                string value = row.Cells["Recommendation"].Value.ToString();
                string id = row.Cells["id"].Value.ToString();
                var editForm = new RichTextForm(this, value, id);
                editForm.ShowDialog();
            }
        }

        public void SaveRichText(string id, string Recommendation)
        {
            DBContext db = null;

            try
            {
                db = new DBContext();

                // A null text is saved as empty, and quotes are doubled as in SaveDetails.
                string recommTxt = (Recommendation ?? string.Empty).Replace("'", "''");

                string sql = "Update VisitConcepts Set Other_remark='" + recommTxt + "' where Id=" + id;

                db.ExecuteUpdate(sql);
                db.Commit();
            }
            catch (Exception exc)
            {
                if (db != null)
                {
                    db.Rollback();
                }
                MessageBox.Show(exc.Message);
            }

            // Init reloads even after a failed save, so the grid always shows the stored text.
            this.Init();
        }
    }
}
