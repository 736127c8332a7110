/*
 * Lets a user view, edit, add and delete stored comments of one type, chosen from a drop-down of
 * two comment-type names. Search reloads the grid for the selected type and runs on load, on a
 * type change, after the add dialog returns OK and after each delete. Inline edits are saved one
 * row at a time when a cell edit ends. Each operation opens its own database context, commits
 * inside it and disposes it.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using Enums = VellaRio.eMedAppData.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class CommentsMasterFrm : Form
    {
        public CommentsMasterFrm()
        {
            InitializeComponent();
            // The enum names are stored as plain strings, and CommentType hands the selected
            // string straight to the queries, so stored comment_type values must match these names
            // exactly.
            m_commentType.Items.Add(Enums.CommentType.Administrative.ToString());
            m_commentType.Items.Add(Enums.CommentType.Disease.ToString());
            m_commentType.SelectedIndex = 0;
            eMedGrid1.HeaderText = "No of comments :";
            // The grid is made editable so comments can be changed in place; cellEndedit is what
            // writes those changes back.
            eMedGrid1.DataGridView.ReadOnly = false;
            eMedGrid1.DataGridView.AllowUserToAddRows = true;
            eMedGrid1.DataGridView.AllowUserToDeleteRows = true;
            eMedGrid1.DataGridView.CellEndEdit += cellEndedit;
        }
        void cellEndedit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An empty cell leaves Value null, so ToString throws here and control passes to
                // the catch below.
                var id = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString();
                var cmt = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["comment1"].Value.ToString();
                if (string.IsNullOrWhiteSpace(cmt))
                {
                    MessageBox.Show("Please enter comments");
                    return;
                }
                
                using (var _db = new VellaRio.eMedDB.eMedDBContext())
                {
                    eMedEntities db;
                    db = _db.DB;
                    // Only a row that already has an id is updated; with no id nothing is changed
                    // before Commit.
                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        int cmtid = int.Parse(id);
                        var cmd = db.Comments.Where(i => i.Id == cmtid).FirstOrDefault();
                        if (cmd != null)
                        {
                            cmd.comment1 = cmt;
                        }
                    }
                    // Commit runs inside the using block so the edit is saved before the context
                    // is disposed.
                    _db.Commit();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Comment is too long");
            }
        }
        private void HandleLoad(object sender, EventArgs e)
        {
            Search();
        }
        /// <summary>
        /// Assumes an item is selected; the constructor sets index 0, so one is from then on.
        /// </summary>
        string CommentType 
        {
            get
            {
                return m_commentType.SelectedItem.ToString();
            }
        }
        void Search()
        {
            try
            {
                List<Comment> comments = new List<Comment>();
                using (var _db = new VellaRio.eMedDB.eMedDBContext())
                {
                    eMedEntities db;
                    db = _db.DB;
                    // ToList runs the query while the context is still open, because the context
                    // is disposed before the list is bound to the grid.
                    comments = db.Comments.Where(i => i.comment_type == CommentType).ToList();
                }
                eMedGrid1.DataGridView.DataSource = comments;
                var cols = new List<string>();
                cols.Add("Id");
                cols.Add("comment_type");
                // The columns are hidden after DataSource is set, so they exist by the time
                // SetInvisibleCols acts on them.
                eMedGrid1.SetInvisibleCols(cols);
            }
            catch (Exception)
            {
                MessageBox.Show("Comment is too long");
            }
        }

        private void HandleSelectedChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void HandleAddClick(object sender, EventArgs e)
        {
            AddCommentsFrm IAF = new AddCommentsFrm();
            // The dialog gets the current type, and the grid is reloaded only when the dialog
            // returns OK.
            IAF.CommentType = CommentType;
            if (DialogResult.OK == IAF.ShowDialog())
            {
                Search();
            }
            IAF.Dispose();
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedRows.Count == 0)
                return;
            if (DialogResult.No == MessageBox.Show("Are you sure you want to delete this comments?", "Confirm delete ", MessageBoxButtons.YesNo))
                return;
            try
            {
                // Only the first selected row is deleted, even if several are selected.
                int id = int.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["id"].Value.ToString());
                using (VellaRio.eMedDB.eMedDBContext _db = new VellaRio.eMedDB.eMedDBContext())
                {
                    var c1 = _db.DB.Comments.Where(i => i.Id == id).FirstOrDefault();
                    if (c1 != null)
                    {
                        _db.DB.Comments.Remove(c1);
                    }
                    _db.Commit();
                }
                Search();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteAll(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageBox.Show("Are you sure you want to delete all comments?", "Confirm delete ", MessageBoxButtons.YesNo))
                return;
            try
            {
                using (VellaRio.eMedDB.eMedDBContext _db = new VellaRio.eMedDB.eMedDBContext())
                {
                    // Only comments of the selected type are removed, not every stored comment.
                    var lst = _db.DB.Comments.Where(i => i.comment_type == CommentType).ToList();
                    foreach (var item in lst)
                    {
                        _db.DB.Comments.Remove(item);
                    }
                    _db.Commit();
                }
                Search();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
