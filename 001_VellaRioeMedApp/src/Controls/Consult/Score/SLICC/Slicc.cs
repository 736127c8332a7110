/*
 * Scores SLICC damage items within the shared section framework. SliccSection uses SliccQuestion
 * as its question type and adds its questions up into a capped section score. In Render, each
 * SliccQuestion builds one toggle button per point value and restores the saved choice. On a click
 * it saves the chosen points for the visit and tells its section to recompute. Render needs
 * ScoreSectionItem to be set, plus ScoreEncounterDetail if a saved choice is to be shown; Save
 * needs VisitId.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Consult.Score.HAQ;
using VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface;
using VellaRio.eMedApp.Controls.Consult.Score.VDI;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.SLICC
{
    /// <summary>
    /// One SLICC organ system. Its score is the sum of its items' points, capped at the section's
    /// MaxScore1 when that is set (e.g. ocular 2, renal 3).
    /// </summary>
    public class SliccSection : HAQSection
    {
        public override IScoreQuestion CreateQuestion()
        {
            return new SliccQuestion();
        }

        public override double GetScore1()
        {
            // Items with nothing chosen add 0, and a MaxScore1 of 0 or less means no cap. For
            // example, three 1-point items in a section capped at 2 give 3, which is cut to 2.
            double r = Questions.Sum(i => i.GetScore1());
            if (ScoreSection != null && ScoreSection.MaxScore1 > 0 && r > ScoreSection.MaxScore1)
                r = ScoreSection.MaxScore1;
            // The header caption is rewritten on every score read, so it shows the capped value,
            // such as "[2] ".
            Header.Values.Description = "[" + r.ToString() + "] ";
            return r;
        }
    }

    /// <summary>
    /// One SLICC damage item: "0" (absent), the item's points (Score1, 1 when not set) and, when the
    /// item has one, the points for a repeated event (Score2). The choice is saved as Score1 of the
    /// visit's ScoreEncounterDetails row.
    /// </summary>
    public class SliccQuestion : UserControl, IScoreQuestion
    {
        private KryptonPanel kryptonPanel1;
        private KryptonPanel m_buttonPanel;
        private KryptonLabel m_seqLB;
        private KryptonWrapLabel m_nameLB;
        private KryptonCheckSet kryptonCheckSet1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Point value of each button, in button order. Index i of the check set maps to
        /// _points[i], which is how GetScore1 and the saved-choice lookup convert between buttons
        /// and points.
        /// </summary>
        private readonly List<int> _points = new List<int>();

        public SliccQuestion()
        {
            InitializeComponent();
        }

        public long VisitId { get; set; }
        public ScoreSectionItem ScoreSectionItem { get; set; }
        public ScoreEncounterDetail ScoreEncounterDetail { get; set; }
        public IScoreSection Section { get; set; }

        public int NumOptions()
        {
            return _points.Count;
        }

        public void Render()
        {
            _points.Clear();
            _points.Add(0);
            // Options are 0, the item's points (1 when Score1 is 0 or less), and Score2 only if it
            // is positive and not already listed. Score1 3 with Score2 6 gives buttons 0, 3 and 6;
            // Score1 2 with Score2 2 gives only 0 and 2.
            _points.Add(ScoreSectionItem.Score1 > 0 ? ScoreSectionItem.Score1 : 1);
            if (ScoreSectionItem.Score2 > 0 && !_points.Contains(ScoreSectionItem.Score2))
                _points.Add(ScoreSectionItem.Score2);

            // The old buttons are removed from both the check set and the panel, so Render can run
            // again without leaving stale buttons selectable.
            kryptonCheckSet1.CheckButtons.Clear();
            m_buttonPanel.Controls.Clear();
            // Allows 40 px per button plus 6: three buttons make 126 px, the designer width, and
            // two make 86.
            m_buttonPanel.Width = _points.Count * 40 + 6;
            for (int i = 0; i < _points.Count; i++)
            {
                var b = new KryptonCheckButton();
                b.Text = _points[i].ToString();
                b.Size = new Size(36, 25);
                b.Location = new Point(3 + i * 40, 4);
                b.Click += HandleOptionClick;
                m_buttonPanel.Controls.Add(b);
                kryptonCheckSet1.CheckButtons.Add(b);
            }
            if (ScoreEncounterDetail != null)
            {
                // The saved score is matched to a button by value. If it is not one of the current
                // point values, nothing is checked and GetScore1 returns 0.
                int idx = _points.IndexOf((int)ScoreEncounterDetail.Score1);
                if (idx >= 0) kryptonCheckSet1.CheckedIndex = idx;
            }

            m_seqLB.Text = VDIQuestion.GetAlpha(ScoreSectionItem.Sequence) + ".";
            // The name wraps in whatever width is left beside the buttons and sequence label, at
            // least 100 px. The row then grows to fit the wrapped text, never below 36 px.
            m_nameLB.MaximumSize = new Size(Math.Max(Width - m_buttonPanel.Width - m_seqLB.Width - 10, 100), 0);
            m_nameLB.Text = ScoreSectionItem.Name;
            Height = Math.Max(36, m_nameLB.GetPreferredSize(new Size(m_nameLB.MaximumSize.Width, 0)).Height + 4);
        }

        private void HandleOptionClick(object sender, EventArgs e)
        {
            // Saves before notifying the section, so the stored value already matches the button
            // when the section recomputes.
            Save();
            if (Section != null)
            {
                Section.HandleScoreChanged(this);
            }
        }

        private void Save()
        {
            using (var db = new eMedDBContext())
            {
                // There is one detail row per item and visit: it is looked up by both ids and
                // created on the first click.
                var ecd = db.DB.ScoreEncounterDetails.Where(i => i.SectionItemId == ScoreSectionItem.Id && i.VisitId == VisitId).FirstOrDefault();
                if (ecd == null)
                {
                    ecd = new ScoreEncounterDetail();
                    ecd.SectionItemId = ScoreSectionItem.Id;
                    ecd.VisitId = VisitId;
                    db.DB.ScoreEncounterDetails.Add(ecd);
                }
                ecd.Score1 = GetScore1();
                db.Commit();
            }
        }

        public double GetScore1()
        {
            int idx = kryptonCheckSet1.CheckedIndex;
            // CheckedIndex is -1 when no button is checked, which counts as 0 points.
            return idx < 0 ? 0 : _points[idx];
        }

        public double GetScore2()
        {
            // Always 0; when the repeated-event points are chosen, GetScore1 returns them instead.
            return 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_nameLB = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.m_seqLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_buttonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_buttonPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_nameLB);
            this.kryptonPanel1.Controls.Add(this.m_seqLB);
            this.kryptonPanel1.Controls.Add(this.m_buttonPanel);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(558, 36);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_nameLB
            // 
            this.m_nameLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_nameLB.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.m_nameLB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.m_nameLB.Name = "m_nameLB";
            this.m_nameLB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            // 
            // m_seqLB
            // 
            this.m_seqLB.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_seqLB.Name = "m_seqLB";
            this.m_seqLB.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.m_seqLB.Values.Text = "a.";
            // 
            // m_buttonPanel
            // 
            this.m_buttonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_buttonPanel.Name = "m_buttonPanel";
            this.m_buttonPanel.Size = new System.Drawing.Size(126, 36);
            this.m_buttonPanel.TabIndex = 1;
            // 
            // SliccQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "SliccQuestion";
            this.Size = new System.Drawing.Size(558, 36);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_buttonPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
