/*
 * Lets a user score muscles per muscle group for one patient visit and save the result. Init loads
 * every muscle group into the tree, each node's Tag holding a group view with its in-memory detail
 * list, and seeds the header fields from any stored record. The grid shows the selected group's
 * muscles; each finished cell edit is range-checked, copied into that group's details by
 * CalculateScore, and the totals over all nodes are shown. Save re-reads the stored record in a
 * new context and merges the in-memory details into it by muscle id.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public partial class MyositisCnt : UserControl
    {
        /// <summary>
        /// Stored record for this patient and visit as found by LoadGroup, or null when there is
        /// none; it only seeds the header fields and group details, because saving queries the
        /// record again.
        /// </summary>
        private ScoreMyositis _scoreMyositis;
        /// <summary>
        /// PatientId and VisitId must be set before Init, since the load query, the grid SQL and
        /// the save lookup all filter on them.
        /// </summary>
        public long PatientId { get; set; }
        public long VisitId { get; set; }

        /// <summary>
        /// These three strings are both the SQL column aliases in LoadMuscles and the grid column
        /// names used for lookups, so changing one without the other breaks both.
        /// </summary>
        string RIGHT = "Right (0-10)";
        string LEFT = "Left (0-10)";
        string AXIAL = "Axial (0-10)";

        public MyositisCnt()
        {
            InitializeComponent();

            eMedGrid1.HeaderText = "No of Muscles ";
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            eMedGrid1.DataGridView.ReadOnly = false;
            eMedGrid1.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystroke;
            // Validation runs when an edit is committed (CellEndEdit), not on each keystroke.
            eMedGrid1.DataGridView.CellEndEdit += new DataGridViewCellEventHandler(HandleonCellTextChanged);
        }

        void HandleonCellTextChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices belong to header cells, which hold no score.
            if (e.RowIndex <0 || e.ColumnIndex <0) return;

            string val = "";
            DataGridViewCell cell = null;
            try
            {
                DataGridView ctrl = sender as DataGridView;
                cell = ctrl.Rows[e.RowIndex].Cells[e.ColumnIndex];
                val = cell.Value.ToString();
                // Clearing a cell is allowed; the recalculation then stores 0 for it.
                if (string.IsNullOrEmpty(val)){
                    CalculateScore();
                    return;
                }
             
                // A non-number fails in int.Parse and an out-of-range number throws here, so both
                // reach the catch; for example "12" shows the message, clears the cell, and the
                // recalculation after the catch counts it as 0.
                int intVal = int.Parse(val);             
                if(intVal <0 || intVal >10)
                    throw new Exception("Score value should be between [1-10] ");
            }
            catch (Exception)
            {
                MessageBox.Show("Score value should be between [1-10]");
                cell.Value = "";
            }           
            CalculateScore();
        }

        /// <summary>
        /// Needs the grid to be showing the selected node's group, because every row is written
        /// into that node's detail list.
        /// </summary>
        void CalculateScore()
        { 
            var myScoreGroup = (MyositisGroupScoreView)treeView1.SelectedNode.Tag;
            var me = myScoreGroup ; 
            foreach(DataGridViewRow row in eMedGrid1.DataGridView.Rows)
            {
                long id = long.Parse(row.Cells["Id"].Value.ToString());
                // A muscle with no detail yet gets a new one, so after the first call the selected
                // group holds one detail per grid row.
                var md = me.myositisDetails.Where((x) => x.MuscleId == id).FirstOrDefault();
                if(md ==null)
                {
                    md = new ScoreMyositisDetail();
                    md.MuscleId = id;
                    me.myositisDetails.Add(md);
                }

                // A blank cell becomes 0, and LoadMuscles shows 0 as blank, so a 0 cannot be told
                // apart from an empty cell.
                if (!string.IsNullOrEmpty(row.Cells[LEFT].Value.ToString()))
                {
                    md.LeftValue = int.Parse(row.Cells[LEFT].Value.ToString());
                }
                else
                {
                    md.LeftValue = 0;
                }
                if (!string.IsNullOrEmpty(row.Cells[RIGHT].Value.ToString()))
                {
                    md.RightValue = int.Parse(row.Cells[RIGHT].Value.ToString());
                }
                else 
                {
                    md.RightValue = 0;
                }
                if (!string.IsNullOrEmpty(row.Cells[AXIAL].Value.ToString()))
                {
                    md.AxialValue = int.Parse(row.Cells[AXIAL].Value.ToString());
                }

                else
                {
                    md.AxialValue = 0;
                }
            }

            // The node label is rebuilt from the group view so the tree reflects the new values.
            treeView1.SelectedNode.Text = me.ToString();
            double totalScore = 0;
            double numMMT8 = 0;
            // Totals are summed over all groups, not just the one shown, using the scores each
            // group view works out from its own details.
            foreach(TreeNode node in treeView1.Nodes)
            {
                var m = (MyositisGroupScoreView)node.Tag;
                totalScore += m.TotalScore;
                numMMT8 += m.MMT8Score;
            }
            m_mmt8ScoreLabel.Text = numMMT8.ToString() + "/80";
            m_mmt24ScoreLabel.Text = totalScore.ToString() + "/260";

        }

        /// <summary>
        /// Rebuilds the tree from the database, so any unsaved edits held in the nodes are dropped.
        /// </summary>
        public void Init()
        {
            LoadGroup();
        }

        /// <summary>
        /// Builds one tree node per muscle group. An existing record for this patient and visit
        /// fills the header fields, and its details are split by group; without one the fields are
        /// empty and the date is today.
        /// </summary>
        void LoadGroup()
        {
            treeView1.Nodes.Clear();
            using (var context = new eMedDBContext())
            { 
                var db = context.DB;
                var groups = db.MuscleGroups.Select(x => x).ToList();
                 // Only the first record matching patient and visit is used.
                 _scoreMyositis = db.ScoreMyositis.Where(x => x.PatientId == this.PatientId && x.VisitId == this.VisitId).FirstOrDefault();

                if(_scoreMyositis !=null)
                {
                    this.m_dateofAssessment.Value = _scoreMyositis.AssessmentDate;
                    this.m_imacsNumberTB.Text = _scoreMyositis.IMACS;
                    this.m_assessorTB.Text = _scoreMyositis.Assessor;
                    this.m_assessNoTB.Text = _scoreMyositis.AssessmentNumber;
                   
                }
                else
                {
                    this.m_dateofAssessment.Value = DateTime.Today;
                    this.m_imacsNumberTB.Text = "";
                    this.m_assessorTB.Text = "";
                    this.m_assessNoTB.Text = "";
                }
               
                foreach (var mg in groups)
                {
                    var me = new MyositisGroupScoreView();
                    me.MuscleGroup = mg;
                    me.Muscles = db.Muscles.Where(i => i.MuscleGroupId == mg.Id).ToList();
                    if (_scoreMyositis != null)
                    {
                        // Keeps only the stored details whose muscle belongs to this group, so
                        // each node starts with its own slice of the saved values.
                        var myositisDetails = _scoreMyositis.ScoreMyositisDetails.Join(db.Muscles, 
                        d => d.MuscleId, m => m.Id, (d, m)=> new { d=d, m=m}).Where(a => a.m.MuscleGroupId == mg.Id).Select(a=>a.d).ToList();
                        me.myositisDetails = myositisDetails;
                    }

                    var node = new TreeNode();
                    node.Text = me.ToString();
                    node.Tag = me;
                    treeView1.Nodes.Add(node);
                    
                }
                
            }
            // The first group is selected and loaded before CalculateScore, which reads the
            // selected node and the grid rows.
            if (treeView1.Nodes.Count > 0)
            {
                treeView1.SelectedNode = treeView1.Nodes[0];
                treeView1.Select();
                var me = (MyositisGroupScoreView)treeView1.Nodes[0].Tag;
                LoadMuscles(me);
            }

            CalculateScore();
        }

        void LoadMuscles(MyositisGroupScoreView  group)
        {
            // The three empty string columns become the editable score cells; m.* supplies the Id,
            // Name, hasRight, hasLeft, hasAxial and IsMM8 columns read below.
            string sql = "select m.Name as Muscle, '' as [Right (0-10)],'' as [Left (0-10)],'' as [Axial (0-10)],m.*, smd.LeftValue,smd.RightValue,smd.AxialValue from muscles as m "
                                  +  " inner join musclegroup as mg on mg.Id=m.MuscleGroupId AND mg.Id=" + group.MuscleGroup.Id.ToString() 
                                  +  " LEFT JOIN ScoreMyositis as sm on sm.PatientId=" + PatientId.ToString() +  " AND sm.VisitId=" +  VisitId.ToString();
            sql += " LEFT JOIN ScoreMyositisDetail as smd on smd.ScoreMyositisId=sm.Id AND smd.MuscleId=m.Id";
             
            eMedGrid1.HeaderText = "No of Muscles (" + group.MuscleGroup.Name + ") : ";
         
        
            eMedGrid1.LoadSQL(sql);

            var showgList = new List<string>();
            showgList.Add("Muscle");
            showgList.Add(RIGHT);
            showgList.Add(LEFT);
            showgList.Add(AXIAL);
            // Only the name and the three score columns are shown; the other columns stay in the
            // grid for lookups.
            eMedGrid1.SetVisibleCols(showgList);

            eMedGrid1.DataGridView.Columns["Muscle"].ReadOnly = true;

            foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
            { 
                long id = long.Parse(row.Cells["id"].Value.ToString());
                // A muscle without a given side gets that cell locked and grayed, so it can never
                // receive a value.
                if(!bool.Parse(row.Cells["hasRight"].Value.ToString())) 
                {
                    row.Cells[RIGHT].ReadOnly = true;
                    row.Cells[RIGHT].Style.BackColor = Color.Gray;
                }
                if (!bool.Parse(row.Cells["hasLeft"].Value.ToString()))
                {
                    row.Cells[LEFT].ReadOnly = true;
                    row.Cells[LEFT].Style.BackColor = Color.Gray;
                }
                if (!bool.Parse(row.Cells["hasAxial"].Value.ToString()))
                {
                    row.Cells[AXIAL].ReadOnly = true;
                    row.Cells[AXIAL].Style.BackColor = Color.Gray;
                }

                // Muscles flagged IsMM8 get a trailing asterisk on their displayed name.
                if (bool.Parse(row.Cells["IsMM8"].Value.ToString()))
                {
                    row.Cells["Muscle"].Value = row.Cells["Name"].Value?.ToString() + "*";
                }

                // Cell values come from the node's in-memory details rather than the joined
                // database columns, so edits made before switching groups reappear when the group
                // is shown again.
                var myDetail = group.myositisDetails.Where(i => i.MuscleId==id).FirstOrDefault();
                if (myDetail !=null)
                {
                    row.Cells[RIGHT].Value = myDetail.RightValue==0?"": myDetail.RightValue.ToString();
                    row.Cells[LEFT].Value = myDetail.LeftValue == 0 ? "": myDetail.LeftValue.ToString();
                    row.Cells[AXIAL].Value = myDetail.AxialValue == 0 ? "": myDetail.AxialValue.ToString();

                }

            }
        }

        /// <summary>
        /// Wired to both Click and AfterSelect; the grid is rebuilt from the node's Tag, so
        /// reloading the same group loses nothing.
        /// </summary>
        private void HandleOnNodeClick(object sender, EventArgs e)
        {
            if(treeView1.SelectedNode !=null)
            {
                var group = (MyositisGroupScoreView)treeView1.SelectedNode.Tag;
                LoadMuscles(group);
            }
        }
         

        /// <summary>
        /// Any exception, from validation or the database, is shown as a message box and nothing is
        /// committed.
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                ValidateScore();

                using (var context = new eMedDBContext())
                {
                    var db = context.DB;
                    // The record is looked up again in this context rather than reusing
                    // _scoreMyositis, so a record created by an earlier save is updated instead of
                    // duplicated.
                    var myScore = db.ScoreMyositis.Where(i => i.PatientId == PatientId && i.VisitId == VisitId).FirstOrDefault();
                    if(myScore ==null)
                    {
                        myScore = new ScoreMyositis();
                        myScore.PatientId = PatientId;
                        myScore.VisitId = VisitId;
                        db.ScoreMyositis.Add(myScore);
                    }
                    myScore.AssessmentNumber = m_assessNoTB.Text;
                    myScore.AssessmentDate = m_dateofAssessment.Value;
                    myScore.Assessor = m_assessorTB.Text;
                    myScore.IMACS = m_imacsNumberTB.Text;

                    foreach(TreeNode node in treeView1.Nodes)
                    {
                        var mgroup = (MyositisGroupScoreView)node.Tag;
                        // Details with all three values 0 are removed from the stored record if
                        // present; a muscle cleared back to zero is deleted rather than saved as
                        // zeros.
                        var zeroDetails = mgroup.myositisDetails.Where(i => i.AxialValue == 0 && i.LeftValue == 0 && i.RightValue == 0).ToList();
                        foreach (var details in zeroDetails)
                        {
                            var myDetail = myScore.ScoreMyositisDetails.Where(i => i.MuscleId == details.MuscleId).FirstOrDefault();
                            if(myDetail!=null)
                            {
                                db.ScoreMyositisDetails.Remove(myDetail);
                            }
                        }
                        // Details with any positive value are matched to stored details by muscle
                        // id and created when missing, then get all three values overwritten.
                        var dList = mgroup.myositisDetails.Where(i => i.AxialValue > 0 || i.LeftValue > 0  || i.RightValue >0).ToList();
                        foreach (var val in dList)
                        {
                            var myDetail = myScore.ScoreMyositisDetails.Where(i => i.MuscleId == val.MuscleId).FirstOrDefault();
                            if (myDetail == null)
                            {
                                myDetail = new ScoreMyositisDetail();
                                myDetail.MuscleId = val.MuscleId;
                                myScore.ScoreMyositisDetails.Add(myDetail);
                            }
                            myDetail.LeftValue = val.LeftValue;
                            myDetail.RightValue = val.RightValue;
                            myDetail.AxialValue = val.AxialValue;
                        }

                    }


                    // One commit covers the header fields and all detail changes across groups.
                    context.Commit();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Checks the IMACS number, assessor and assessment number in that order and throws on the
        /// first empty one, whose message the save handler shows.
        /// </summary>
        void ValidateScore()
        {
            if (string.IsNullOrEmpty(m_imacsNumberTB.Text))
                throw new Exception("Please enter imacs number");

            if (string.IsNullOrEmpty(m_assessorTB.Text))
                throw new Exception("Please enter accessor");

            if (string.IsNullOrEmpty(m_assessNoTB.Text))
                throw new Exception("Please enter accessor number");
        }

        /// <summary>
        /// Selecting a node by keyboard or in code takes the same path as a click.
        /// </summary>
        private void HandlAfterNodeSelect(object sender, TreeViewEventArgs e)
        {
            HandleOnNodeClick(sender, e);
        }
    }
}
