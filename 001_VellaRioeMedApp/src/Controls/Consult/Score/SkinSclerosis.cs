/*
 * Shows a grid of skin sites with a left and a right grade for each, keeps a running total of the
 * grades, and saves them for one patient and visit. Init loads the sites into _view, binds that
 * list to the grid and fills in any grades already stored. A grade can be typed into a cell or set
 * with the check buttons, and selecting a cell checks the button for its grade. Typed edits,
 * button clicks and clears all recalculate the total from the bound items, and saving replaces the
 * stored detail rows with the grid's current grades.
 */
using VellaRio.eMedApp.Controls.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.eMedAppData;

namespace VellaRio.eMedApp.Controls.Consult.Score
{
    public class SkinSclerosis : UserControl
    {
        /// <summary>
        /// Bound to the grid in Init, one entry per site row; Left and Right hold grades as
        /// strings, where an empty string means no grade.
        /// </summary>
        List<SclerosisView> _view;
        /// <summary>
        /// PatientId and VisitId must be set before Init or a save, because both queries match on
        /// these two values.
        /// </summary>
        public long PatientId { get; set; }
        public long VisitId { get; set; }

        public SkinSclerosis()
        {
            InitializeComponent();
            eMedGrid1.HeaderText = "No of Exams : ";
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            eMedGrid1.DataGridView.ReadOnly = false;
            eMedGrid1.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystroke;
            // CellEndEdit fires once an edit is committed, so a typed grade is checked only after
            // the user leaves the cell.
            eMedGrid1.DataGridView.CellEndEdit += HandleonCellTextChanged;
            eMedGrid1.DataGridView.SelectionChanged += DataGridView_SelectionChanged;
        }

        /// <summary>
        /// Shows the selected left or right cell's grade on the check set; any other cell, or an
        /// empty one, leaves no button checked.
        /// </summary>
        private void DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedCells.Count > 0)
            {

                var cell = eMedGrid1.DataGridView.SelectedCells[0];
                var name = cell.OwningColumn.Name.ToLower();
                if (name == "left" || name == "right")
                {
                    if (cell.Value != null && !string.IsNullOrWhiteSpace(cell.Value.ToString()))
                    {
                        var val = int.Parse(cell.Value.ToString());
                        // The grade is used directly as the button index, because buttons 0 to 3
                        // of the check set are added in grade order (Uninvolved, Mild, Moderate,
                        // Severe).
                        kryptonCheckSet1.CheckedIndex = val;
                    }
                    else
                    {
                        kryptonCheckSet1.CheckedIndex = -1;
                    }
                }
                else
                {
                    kryptonCheckSet1.CheckedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Loads every site from the master table, binds the list to the grid, then copies stored
        /// grades onto the bound items and sets the date label; the total is computed once the
        /// context is closed.
        /// </summary>
        public void Init()
        {
            using (eMedDBContext DBContext = new eMedDBContext())
            {
                var DB = DBContext.DB;
                var entities = from s in DB.ScoreSclerosisMasters
                               select new SclerosisView()
                               {
                                   HasLeft = s.IsLeft,
                                   HasRight = s.IsRight,
                                   Id = s.Id,
                                   Name = s.Name,

                               };

                _view = entities.ToList();
                // Only the first score record for this patient and visit is used.
                var score = DB.ScoreSclerosis.Where(i => i.PatientId == PatientId && i.VisitId == VisitId).FirstOrDefault();
                // The handler is attached before DataSource is set so that it runs for the binding
                // this assignment causes.
                eMedGrid1.DataGridView.DataBindingComplete += DataGridView_DataBindingComplete;
                eMedGrid1.DataGridView.DataSource = _view;
                if (score != null)
                {
                    m_assDateLB.Text = score.AssessmentDate.ToString("dd-MMM-yyyy");
                    foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
                    {
                        var item = row.DataBoundItem as SclerosisView;
                        var r = score.ScoreSclerosisDetails.Where(i => i.SclerosisId == item.Id).FirstOrDefault();
                        if (r != null)
                        {
                            // Stored zeros are not shown, so a saved 0 comes back as a blank cell;
                            // for example, LeftValue 2 and RightValue 0 give Left "2" and Right
                            // "".
                            if (r.LeftValue > 0)
                            {
                                item.Left = r.LeftValue.ToString();
                            }
                            if (r.RightValue > 0)
                            {
                                item.Right = r.RightValue.ToString();
                            }
                        }
                    }
                }
                else
                {
                    // With no saved score, today's date is shown, while the date actually stored
                    // is taken when the first save creates the record.
                    m_assDateLB.Text = DateTime.Today.ToString("dd-MMM-yyyy");
                }
                DBContext.Commit();
            }
            CalculateScore();
        }

        /// <summary>
        /// After binding, greys out and locks each side the site does not have, locks the name
        /// column and hides the key and flag columns.
        /// </summary>
        void DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
            {
                // The grid looks up column names without regard to case, so "hasleft" and
                // "HasRight" reach the columns bound to HasLeft and HasRight.
                if (!bool.Parse(row.Cells["hasleft"].Value.ToString()))
                {
                    row.Cells["left"].Style.BackColor = System.Drawing.Color.Gray;
                    row.Cells["left"].ReadOnly = true;
                }
                if (!bool.Parse(row.Cells["HasRight"].Value.ToString()))
                {
                    row.Cells["Right"].Style.BackColor = System.Drawing.Color.Gray;
                    row.Cells["Right"].ReadOnly = true;
                }
                row.Cells["name"].ReadOnly = true;
            }

            var visList = new List<string>();
            visList.Add("Id");
            visList.Add("HasLeft");
            visList.Add("HasRight");
            this.eMedGrid1.SetInvisibleCols(visList);
        }

        /// <summary>
        /// Checks a typed grade once editing ends and copies it to the bound item, then
        /// recalculates the total.
        /// </summary>
        void HandleonCellTextChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || (e.ColumnIndex <0))
                return;

            string text = "";
            DataGridViewCell cell = null;

            try
            {
                DataGridView dataGridView1 = sender as DataGridView;
                cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell.Value != null)
                    text = cell.Value.ToString();
                // A blank cell clears its grade in the bound item and the total is recalculated.
                if (string.IsNullOrWhiteSpace(text))
                {
                    var blankItem = cell.OwningRow.DataBoundItem as SclerosisView;
                    if (cell.OwningColumn.Name.ToLower() == "left")
                        blankItem.Left = "";
                    else if (cell.OwningColumn.Name.ToLower() == "right")
                        blankItem.Right = "";
                    CalculateScore();
                    return;
                }
                int val = int.Parse(text);
                
                // Zero is accepted here and stands for the Uninvolved grade.
                if (val < 0 || val > 3)
                    throw new Exception("Score value should be between [1-3] ");
                // Keeps the check buttons in step with the grade just typed.
                kryptonCheckSet1.CheckedIndex = val;
                var item = cell.OwningRow.DataBoundItem as SclerosisView;
                if (cell.OwningColumn.Name.ToLower() == "left")
                { 
                    item.Left = text;
                }
                else
                    if (cell.OwningColumn.Name.ToLower() == "right")
                {
                    item.Right = text;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Score value should be between [1-3]");
                cell.Value = "";
            }
            CalculateScore();
        }

        /// <summary>
        /// Sums every parsed left and right grade across the rows, treating blanks as nothing; rows
        /// (2, 3) and (1, blank) give 6.
        /// </summary>
        void CalculateScore()
        {
            int score = 0;
            foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)
            {
                var item = row.DataBoundItem as SclerosisView;

                if (!string.IsNullOrWhiteSpace(item.Left))
                {
                     score += int.Parse(item.Left);
                }
                if (!string.IsNullOrWhiteSpace(item.Right))
                {
                     score += int.Parse(item.Right);
                }
            }
            m_scoreLB.Text = score.ToString();
        }

        /// <summary>
        /// Finds or creates the score record for this patient and visit, deletes all of its detail
        /// rows, then adds one detail row for each site that has a grade above zero.
        /// </summary>
        void HandleSaveScoreCLick(object sender, EventArgs e)
        {
            eMedContext.GetContext().MainForm.WriteMessage("");
            try
            {
                using (eMedDBContext dbContext = new eMedDBContext())
                {
                    var DB = dbContext.DB;
                    var sclerosis = DB.ScoreSclerosis.Where(i => i.PatientId == 
                        PatientId && i.VisitId == VisitId).FirstOrDefault();
                    if (sclerosis == null)
                    {
                        sclerosis = new ScoreSclerosi();
                        sclerosis.PatientId = PatientId;
                        sclerosis.VisitId = VisitId;
                        // The assessment date is set only when the record is first created, so
                        // later saves keep the first date.
                        sclerosis.AssessmentDate = DateTime.Now;
                        DB.ScoreSclerosis.Add(sclerosis);
                        // Saved at once so that the new record has its Id before its detail rows
                        // are looked up by that Id.
                        DB.SaveChanges();
                    }
                    //remove the existing details
                    var list = DB.ScoreSclerosisDetails.Where(i => i.ScoreSclerosisId == sclerosis.Id).ToList();
                    if (list.Count > 0)
                    {
                        foreach (var item in list)
                        {
                            DB.ScoreSclerosisDetails.Remove(item);
                        }
                        DB.SaveChanges();
                    }
                    // Blank grades are written as 0.
                    foreach (DataGridViewRow row in eMedGrid1.DataGridView.Rows)    
                    {
                       
                        var item = row.DataBoundItem as SclerosisView;
                        var detail = new ScoreSclerosisDetail();
                        detail.LeftValue = !string.IsNullOrWhiteSpace(item.Left) ? int.Parse(item.Left) : 0;
                        detail.RightValue = !string.IsNullOrWhiteSpace(item.Right) ? int.Parse(item.Right) : 0;
                        detail.SclerosisId = item.Id;
                        // A site with both sides at 0 or blank gets no detail row, so it loads as
                        // blank.
                        if (detail.LeftValue > 0 || detail.RightValue > 0)
                        {
                            sclerosis.ScoreSclerosisDetails.Add(detail);
                        }
                        
                    }
                    // Errors from any step of the save are shown in a message box and the success
                    // message is not written.
                    DB.SaveChanges();
                    dbContext.Commit();
                }
                eMedContext.GetContext().MainForm.WriteMessage("Skin sclerosis details saved");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void HandleContextOpening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The four grade handlers pass grades 0 to 3 to SetValue, matching the numbers on their
        /// button texts.
        /// </summary>
        void HandleUnInvolvedClicl(object sender, EventArgs e)
        {
            SetValue(0);
        }

        void HandleMildClick(object sender, EventArgs e)
        {
            SetValue(1);
        }

        void HandleModerateClick(object sender, EventArgs e)
        {
            SetValue(2);
        }

        void HandleSeverClick(object sender, EventArgs e)
        {
            SetValue(3);
        }

        /// <summary>
        /// Writes a grade, or clears it when given -1, into the first selected cell, but only when
        /// that cell is an editable left or right cell; the total is then recalculated.
        /// </summary>
        void SetValue(int x)
        {
            if (eMedGrid1.DataGridView.SelectedCells.Count > 0)
            {
                var cell = eMedGrid1.DataGridView.SelectedCells[0];
                var name = cell.OwningColumn.Name.ToLower();
                if (name == "left" || name == "right")
                {
                    if (!cell.ReadOnly)
                    {
                        if (x == -1)
                        {
                            cell.Value = null;
                        }
                        else
                        {
                            cell.Value = x;
                        }
                        CalculateScore();
                    }
                }
            }
        }

        /// <summary>
        /// The Clear button passes -1, which SetValue turns into an empty cell.
        /// </summary>
        void HandleClearClick(object sender, EventArgs e)
        {
            SetValue(-1);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout, with the grid on the left of the split container and, on the right,
        /// the grade buttons, the date and score labels and the save button, and connects the
        /// button click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.kryptonCheckButton5 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_scoreLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_assDateLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuHeading1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuSeparator1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonSplitContainer1);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(794, 491);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 31);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.eMedGrid1);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonCheckButton5);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonCheckButton4);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonCheckButton3);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonCheckButton2);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonCheckButton1);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.m_scoreLB);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.m_assDateLB);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonLabel2);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonButton1);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonLabel1);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(794, 460);
            this.kryptonSplitContainer1.SplitterDistance = 378;
            this.kryptonSplitContainer1.TabIndex = 1;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(378, 460);
            this.eMedGrid1.TabIndex = 0;
            // 
            // kryptonCheckButton5
            // 
            this.kryptonCheckButton5.Location = new System.Drawing.Point(76, 114);
            this.kryptonCheckButton5.Name = "kryptonCheckButton5";
            this.kryptonCheckButton5.Size = new System.Drawing.Size(134, 25);
            this.kryptonCheckButton5.TabIndex = 9;
            this.kryptonCheckButton5.Values.Text = "Clear";
            this.kryptonCheckButton5.Click += new System.EventHandler(this.HandleClearClick);
            // 
            // kryptonCheckButton4
            // 
            this.kryptonCheckButton4.Location = new System.Drawing.Point(76, 93);
            this.kryptonCheckButton4.Name = "kryptonCheckButton4";
            this.kryptonCheckButton4.Size = new System.Drawing.Size(134, 25);
            this.kryptonCheckButton4.TabIndex = 8;
            this.kryptonCheckButton4.Values.Text = "Severe (3)";
            this.kryptonCheckButton4.Click += new System.EventHandler(this.HandleSeverClick);
            // 
            // kryptonCheckButton3
            // 
            this.kryptonCheckButton3.Location = new System.Drawing.Point(76, 69);
            this.kryptonCheckButton3.Name = "kryptonCheckButton3";
            this.kryptonCheckButton3.Size = new System.Drawing.Size(134, 25);
            this.kryptonCheckButton3.TabIndex = 7;
            this.kryptonCheckButton3.Values.Text = "Moderate (2)";
            this.kryptonCheckButton3.Click += new System.EventHandler(this.HandleModerateClick);
            // 
            // kryptonCheckButton2
            // 
            this.kryptonCheckButton2.Location = new System.Drawing.Point(76, 45);
            this.kryptonCheckButton2.Name = "kryptonCheckButton2";
            this.kryptonCheckButton2.Size = new System.Drawing.Size(134, 25);
            this.kryptonCheckButton2.TabIndex = 6;
            this.kryptonCheckButton2.Values.Text = "Mild (1)";
            this.kryptonCheckButton2.Click += new System.EventHandler(this.HandleMildClick);
            // 
            // kryptonCheckButton1
            // 
            this.kryptonCheckButton1.Location = new System.Drawing.Point(76, 22);
            this.kryptonCheckButton1.Name = "kryptonCheckButton1";
            this.kryptonCheckButton1.Size = new System.Drawing.Size(134, 25);
            this.kryptonCheckButton1.TabIndex = 5;
            this.kryptonCheckButton1.Values.Text = "Uninvolved (0)";
            this.kryptonCheckButton1.Click += new System.EventHandler(this.HandleUnInvolvedClicl);
            // 
            // m_scoreLB
            // 
            this.m_scoreLB.Location = new System.Drawing.Point(219, 237);
            this.m_scoreLB.Name = "m_scoreLB";
            this.m_scoreLB.Size = new System.Drawing.Size(109, 20);
            this.m_scoreLB.TabIndex = 4;
            this.m_scoreLB.Values.Text = "Assessment Date : ";
            // 
            // m_assDateLB
            // 
            this.m_assDateLB.Location = new System.Drawing.Point(219, 202);
            this.m_assDateLB.Name = "m_assDateLB";
            this.m_assDateLB.Size = new System.Drawing.Size(109, 20);
            this.m_assDateLB.TabIndex = 3;
            this.m_assDateLB.Values.Text = "Assessment Date : ";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(76, 237);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(47, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Score : ";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(76, 279);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(134, 25);
            this.kryptonButton1.TabIndex = 1;
            this.kryptonButton1.Values.Text = "SAVE SCORE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveScoreCLick);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(76, 202);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(109, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Assessment Date : ";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(794, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "Modified Rodnan Skin Score";
            this.kryptonHeader1.Values.Heading = "Skin Sclerosis Score";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonContextMenuHeading1
            // 
            this.kryptonContextMenuHeading1.ExtraText = "";
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton1);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton2);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton3);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton4);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton5);
            // 
            // SkinSclerosis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "SkinSclerosis";
            this.Size = new System.Drawing.Size(794, 491);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        /// <summary>
        /// Displays the total that CalculateScore computes.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_scoreLB;
        /// <summary>
        /// Displays the assessment date that Init sets.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_assDateLB;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton1;
        /// <summary>
        /// Groups the five check buttons so that only one is checked at a time; CheckedIndex 0 to 3
        /// is a grade, 4 is Clear and -1 means none.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton5;
    }
}
