/*
 * Builds a WinForms panel for one score type and visit: it loads the score's sections, their items
 * and the visit's saved answers, creates a section control for each section, splits them over two
 * columns, and keeps an averaged score shown, saved and charted. Setting VisitId to a new value
 * only marks the control for reload, and InitAll then queries the database and rebuilds it. Each
 * section reports edits through HandleScoreChanged, which recomputes the average, writes it to the
 * visit's encounter row and refreshes the chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Consult.Score.HAQ
{
    public class HAQMain : UserControl, IScoreMain
    {
        List<eMedDB.Model.ScoreSection> sections;
        List<eMedDB.Model.ScoreSectionItem> questions;
        List<eMedDB.Model.ScoreEncounterDetail> details;
        /// <summary>
        /// Section controls in the order RenderSections creates them; Sections exposes this list
        /// and GetScore sums over it.
        /// </summary>
        List<IScoreSection> _vdiSections = new List<IScoreSection>();

        long _visitId;
        string m_scoreName = "HAQ";
        /// <summary>
        /// Set when VisitId changes and cleared by InitAll, so repeated InitAll calls for the same
        /// visit skip the reload.
        /// </summary>
        bool _doinit = false;

        #region Components

        private System.ComponentModel.IContainer components = null;

        KryptonPanel kryptonPanel1;
        ScoreChart scoreChart1;
        KryptonLabel m_currScoreLbl;
        KryptonHeader kryptonHeader1;
        KryptonPanel m_rightPanel;
        KryptonPanel m_leftPanel;
        KryptonPanel kryptonPanel2;
        KryptonButton kryptonButton1;
        KryptonLabel kryptonLabel1;
        KryptonLabel kryptonLabel4;
        KryptonButton kryptonButton4;
        KryptonLabel kryptonLabel3;
        KryptonButton kryptonButton3;
        KryptonLabel kryptonLabel2;
        KryptonButton kryptonButton2;
        #endregion

        public HAQMain()
        {
            InitializeComponent();
        }

        private void HandleSizeChanged(object sender, EventArgs e)
        {
            // Integer halving: a width of 663 gives each column 331.
            m_leftPanel.Width = m_rightPanel.Width = Width / 2;
        }

        #region IScoreMain Members

        public long VisitId
        {
            get { return _visitId; }
            set
            {
                // Reassigning the current id leaves the flag unchanged, so InitAll does nothing.
                if (_visitId != value)
                {
                    _visitId = value;

                    _doinit = true;
                }
            }
        }

        #endregion

        public string ScoreName
        {
            get { return m_scoreName; }
            set { m_scoreName = value; }
        }

        public virtual string ScoreType
        {
            // Returns ScoreName, so changing ScoreName changes which rows are queried and saved.
            get { return m_scoreName; }
        }

        public void InitAll()
        {
            if (!_doinit)
                return;
            _doinit = false;

            using(var dbc = new eMedDBContext())
            {
                eMedDB.Model.eMedEntities db = dbc.DB;

                sections = (from i in db.ScoreSections where i.ScoreType == this.ScoreType orderby i.Sequence select i).ToList();
                // Items are filtered by score type through their section and grouped per section
                // in memory by RenderSections.
                questions = (from x in db.ScoreSectionItems
                             join y in db.ScoreSections on x.SectionId equals y.Id
                             where y.ScoreType == this.ScoreType
                             select x).ToList();

                // Loads the visit's answers for every score type; RenderSections keeps only those
                // whose item belongs to a loaded section.
                details = (from i in db.ScoreEncounterDetails where i.VisitId == VisitId select i).ToList();
            }

            RenderSections();
        }

        public virtual IScoreSection CreateSection()
        {
            return new HAQSection(); 
        }

        void RenderSections()
        {
            int count = sections.Count;
            int counter = 1;

            // Reverses the list in place. With DockStyle.Top, WinForms docks the last-added
            // control at the top, so adding the sections in reverse sequence order shows them top
            // to bottom in sequence order.
            sections.Reverse();

            _vdiSections.Clear();

            m_leftPanel.Controls.Clear();
            m_rightPanel.Controls.Clear();

            foreach (var sec in sections)
            {
                var sqts = (from i in questions where i.SectionId == sec.Id orderby i.Sequence select i).ToList();
                var dtls = (from qd in details join qe in sqts on qd.SectionItemId equals qe.Id select qd).ToList();

                IScoreSection scoreSection = CreateSection();

                scoreSection.ScoreMain = this;
                scoreSection.VisitId = VisitId;
                scoreSection.ScoreSection = sec;
                scoreSection.ScoreSectionItem = sqts;
                scoreSection.ScoreEncounterDetail = dtls;

                UserControl uc = (UserControl)scoreSection;

                // With 5 sections, count / 2 is 2: the first two added (highest sequence) go to
                // the right column, and the other three go to the left.
                if (counter++ > count / 2)
                    m_leftPanel.Controls.Add(uc);
                else
                    m_rightPanel.Controls.Add(uc);

                _vdiSections.Add(scoreSection);

                uc.Dock = DockStyle.Top;

                // Render runs after the control has its data and its parent panel.
                scoreSection.Render();
            }

            // This first calculation also writes the score to the database.
            CalculateScore();
        }

        #region Score Section Members

        public void HandleScoreChanged(IScoreSection section)
        {
            CalculateScore();
        }

        public List<IScoreSection> Sections
        {
            get { return _vdiSections; }
        }

        public virtual double GetScore()
        {
            double sum = 0;
            foreach (var ss in Sections)
            {
                sum = sum + ss.GetScore1();
            }

            // Uses the count of loaded sections, which equals Sections.Count after RenderSections.
            // Section scores of 1, 1 and 2 give 4 / 3, which rounds to 1.333. With no sections the
            // score is 0, not NaN.
            if (sections.Count > 0)
                sum = Math.Round(sum / sections.Count, 3);
            else
                sum = 0;

            return sum;
        }

        public KryptonPanel ScoreLabelPanel
        {
            // The legend panel of answer values 0 to 3, exposed so other code can reach it.
            get { return kryptonPanel2; }
        }
        #endregion
        #region Score Calculation
        /// <summary>
        /// Runs on every section change, and each call opens its own context and commits.
        /// </summary>
        void CalculateScore()
        {
            double score = GetScore();

            m_currScoreLbl.Text = " Score : " + score.ToString();

            // Save score to the database
            using (var dbc = new eMedDBContext())
            {
                // Looks up the row for this visit and score type, and adds one if none exists, so
                // this code keeps one row per pair.
                eMedDB.Model.ScoreSectionEncounter encounter =
                    (from i in dbc.DB.ScoreSectionEncounters
                     where i.VisitId == this.VisitId && i.ScoreType == this.ScoreType 
                     select i).FirstOrDefault();

                if (encounter == null)
                {
                    encounter = new eMedDB.Model.ScoreSectionEncounter();

                    encounter.VisitId = this.VisitId;
                    encounter.ScoreType = this.ScoreType;

                    dbc.DB.ScoreSectionEncounters.Add(encounter);
                }

                encounter.Score = score;
                
                dbc.Commit();
            }

            // The chart must have its score type and visit set before UpdateChart.
            scoreChart1.ScoreType = this.ScoreType;
            scoreChart1.VisitId = this.VisitId;
            scoreChart1.UpdateChart();

            scoreChart1.Update();
        }

        #endregion

        #region InitializeComponent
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_currScoreLbl = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_rightPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_leftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.scoreChart1 = new VellaRio.eMedApp.Controls.Consult.Score.HAQ.ScoreChart();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Controls.Add(this.scoreChart1);
            this.kryptonPanel1.Controls.Add(this.m_currScoreLbl);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(663, 150);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.kryptonButton4);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel2.Controls.Add(this.kryptonButton3);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.kryptonButton2);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.kryptonButton1);
            this.kryptonPanel2.Location = new System.Drawing.Point(223, 3);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(190, 110);
            this.kryptonPanel2.TabIndex = 7;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(50, 81);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel4.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel4.TabIndex = 7;
            this.kryptonLabel4.Values.Text = "Unable";
            // 
            // kryptonButton4
            // 
            this.kryptonButton4.Location = new System.Drawing.Point(14, 78);
            this.kryptonButton4.Name = "kryptonButton4";
            this.kryptonButton4.Size = new System.Drawing.Size(29, 24);
            this.kryptonButton4.TabIndex = 6;
            this.kryptonButton4.Values.Text = "3";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(49, 56);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(122, 20);
            this.kryptonLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "With Much Difficulty";
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(13, 53);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(29, 24);
            this.kryptonButton3.TabIndex = 4;
            this.kryptonButton3.Values.Text = "2";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(49, 31);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(122, 20);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "With Some Difficulty";
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(13, 28);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(29, 24);
            this.kryptonButton2.TabIndex = 1;
            this.kryptonButton2.Values.Text = "1";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(49, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(131, 20);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Without Any Difficulty";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(13, 4);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(29, 24);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Values.Text = "0";
            // 
            // m_currScoreLbl
            // 
            this.m_currScoreLbl.Location = new System.Drawing.Point(18, 22);
            this.m_currScoreLbl.Name = "m_currScoreLbl";
            this.m_currScoreLbl.Size = new System.Drawing.Size(109, 23);
            this.m_currScoreLbl.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_currScoreLbl.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_currScoreLbl.TabIndex = 5;
            this.m_currScoreLbl.Values.Text = "Score = 0.00";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 119);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(663, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Score Details";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_rightPanel
            // 
            this.m_rightPanel.AutoScroll = true;
            this.m_rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_rightPanel.Location = new System.Drawing.Point(380, 150);
            this.m_rightPanel.Name = "m_rightPanel";
            this.m_rightPanel.Size = new System.Drawing.Size(283, 273);
            this.m_rightPanel.TabIndex = 4;
            // 
            // m_leftPanel
            // 
            this.m_leftPanel.AutoScroll = true;
            this.m_leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftPanel.Location = new System.Drawing.Point(0, 150);
            this.m_leftPanel.Name = "m_leftPanel";
            this.m_leftPanel.Size = new System.Drawing.Size(283, 273);
            this.m_leftPanel.TabIndex = 3;
            // 
            // scoreChart1
            // 
            this.scoreChart1.Dock = System.Windows.Forms.DockStyle.Right;
            this.scoreChart1.Location = new System.Drawing.Point(419, 0);
            this.scoreChart1.Name = "scoreChart1";
            this.scoreChart1.ScoreType = null;
            this.scoreChart1.Size = new System.Drawing.Size(244, 119);
            this.scoreChart1.TabIndex = 6;
            this.scoreChart1.VisitId = ((long)(0));
            // 
            // HAQMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_rightPanel);
            this.Controls.Add(this.m_leftPanel);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "HAQMain";
            this.Size = new System.Drawing.Size(663, 423);
            this.SizeChanged += new System.EventHandler(this.HandleSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rightPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
