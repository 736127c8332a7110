/*
 * Shows a scored questionnaire section as a header above a stack of question rows, each with the
 * buttons 0 to 3 grouped in a check set. HAQSection.Render creates one HAQQuestion per section
 * item, hands it the item, the visit and any stored answer, then renders it and sizes itself from
 * the row heights. Clicking a button saves that row's score to the database for its item and
 * visit, then calls Section.HandleScoreChanged, which forwards to ScoreMain. The section score is
 * the highest row score. All properties must be set before Render is called.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface;
using VellaRio.eMedApp.Controls.Consult.Score.VDI;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.HAQ
{
    public class HAQQuestion : UserControl, IScoreQuestion
    {
        #region UIVars
        private KryptonPanel kryptonPanel1;
        private KryptonLabel m_seqLB;
        private KryptonCheckButton m_zero;
        private KryptonCheckSet kryptonCheckSet1;
        private KryptonCheckButton m_three;
        private KryptonCheckButton m_two;
        private KryptonCheckButton m_one;
        private KryptonPanel kryptonPanel2;
        private KryptonWrapLabel m_nameLB;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region CustomCode
        /// <summary>
        /// Characters assumed to fit on one line of the name label; Render uses it to estimate how
        /// many lines the question name wraps to.
        /// </summary>
        int numTextPerline = 50;
        /// <summary>
        /// Captured after InitializeComponent, so it holds the designer height of 36, and row
        /// growth is measured from it.
        /// </summary>
        int initialHeight = 0;

        public HAQQuestion()
        {
            InitializeComponent();

            initialHeight = this.Height;
            // A maximum height of 0 leaves the height unbounded, so the wrap label wraps at the
            // name panel's width (325) and grows downward.
            m_nameLB.MaximumSize = new System.Drawing.Size(kryptonPanel2.Width,0);
        }
        public long VisitId { get; set; }

        public ScoreSectionItem ScoreSectionItem { get; set; }

        public ScoreEncounterDetail ScoreEncounterDetail { get; set; }

        public IScoreSection Section { get; set; }

        #endregion

        /// <summary>
        /// Render shows only the first NumOptions buttons, so an override returning 3 hides the 3
        /// button.
        /// </summary>
        public virtual int NumOptions()
        { 
            return 4;
        }
        public void Render()
        {
            // These captions are more than labels: GetScore1 parses the checked button's text, so
            // an item Score1 of 3 makes the 1 button read "3" and save 3.
            if (ScoreSectionItem.Score1 > 0)
            {
                m_one.Text = ScoreSectionItem.Score1.ToString();
            }
            if (ScoreSectionItem.Score2 > 0)
            {
                m_two.Text = ScoreSectionItem.Score2.ToString();
            }
            // A null detail means the question is unanswered, so no button is restored as checked.
            if (ScoreEncounterDetail != null)
            {
                if (ScoreEncounterDetail.Score1 == 0)
                {
                    m_zero.Checked = true;
                }
                else if (ScoreEncounterDetail.Score1 == 1)
                {
                    m_one.Checked = true;
                }
                else if (ScoreEncounterDetail.Score1 == 2)
                {
                    m_two.Checked = true;
                }
                else if (ScoreEncounterDetail.Score1 == 3 && ScoreSectionItem.Score1 == 3)
                {
                    // With a stored 3 and an item Score1 of 3, the second button is checked
                    // instead of the fourth, and the third is hidden.
                    m_one.Checked = true;
                    m_two.Visible = false;
                }
                else
                    if (ScoreEncounterDetail.Score1 == 3)
                {
                    m_three.Checked = true;
                }
            }

            // Visibility is set after the answer is restored, so this overwrites the hiding of the
            // 2 button done above; the item Score1 check below hides it again.
            var v = NumOptions();
            m_zero.Visible = v > 0;
            m_one.Visible = v > 1;
            m_two.Visible = v > 2;
            m_three.Visible = v > 3;
            // This hides the third button whenever the item's Score1 is 3, whatever answer is
            // stored.
            if (ScoreSectionItem.Score1 == 3)
            {
                m_two.Visible = false;
            }
            // Turns the item's sequence into a letter label such as "a.".
            m_seqLB.Text = VDIQuestion.GetAlpha(ScoreSectionItem.Sequence) + ".";
            // Estimates wrapped lines by ceiling division, then halves that count. A 230-character
            // name gives 4 remainder 30, so k is 5 and then 2, and Height is 36*2/2+1 = 37. Names
            // of 150 characters or fewer give k of at most 1, so the height stays unchanged.
            var numChar = ScoreSectionItem.Name.Length;
            var reminder = numChar % numTextPerline;
            var k = numChar / numTextPerline;

            if (reminder > 0)
                k++;

            k = k / 2;

            if (k > 1)
            {
                Height = initialHeight * k / 2;
                Height += 1;

            }
            // The name panel is stretched to the row height so the wrapped label is not clipped.
            kryptonPanel2.Height = Height;
            m_nameLB.Text = ScoreSectionItem.Name;
        }
        /// <summary>
        /// All four handlers do the same thing; GetScore1 works out the chosen value from the
        /// buttons' Checked state, not from the sender.
        /// </summary>
        private void HandleZeroClick(object sender, System.EventArgs e)
        {
            Save();
            Raise();
        }
        private void HandleOneClick(object sender, System.EventArgs e)
        {
            Save();
            Raise();
        }
        private void HandleTwoClick(object sender, System.EventArgs e)
        {
            Save();
            Raise();
        }
        private void HandleThreeClick(object sender, System.EventArgs e)
        {
            Save();
            Raise();
        }
        void Save()
        {
            // Each save opens its own context and reuses the row for this item and visit when one
            // exists, so repeated clicks update one record instead of adding duplicates.
            using (var db = new eMedDBContext())
            {
                var ecd = db.DB.ScoreEncounterDetails.Where(i => i.SectionItemId == ScoreSectionItem.Id 
                && i.VisitId == VisitId).FirstOrDefault();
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
        /// <summary>
        /// With no Section set the score is still saved, but nothing is told to recompute totals.
        /// </summary>
        void Raise()
        {
            if (Section != null)
            {
                Section.HandleScoreChanged(this);
            }
        }
        /// <summary>
        /// Returns the parsed caption of the first checked button among 1, 2 and 3. A checked 0
        /// button or no selection gives 0. Captions must be integer text or int.Parse throws.
        /// </summary>
        public double GetScore1()
        {
            if (m_one.Checked) return int.Parse(m_one.Text);
            else if (m_two.Checked) return int.Parse(m_two.Text);
            else if (m_three.Checked) return int.Parse(m_three.Text);
            return 0;
        }
        public double GetScore2()
        {
            return 0;
        }
        #region UICode
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the check set, so disposing it releases the button
            // grouping.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_three = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_two = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_one = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_zero = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_seqLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.m_nameLB = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Controls.Add(this.m_three);
            this.kryptonPanel1.Controls.Add(this.m_two);
            this.kryptonPanel1.Controls.Add(this.m_one);
            this.kryptonPanel1.Controls.Add(this.m_zero);
            this.kryptonPanel1.Controls.Add(this.m_seqLB);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(558, 36);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.m_nameLB);
            this.kryptonPanel2.Location = new System.Drawing.Point(44, 4);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(325, 25);
            this.kryptonPanel2.TabIndex = 9;
            // 
            // m_three
            // 
            this.m_three.Location = new System.Drawing.Point(491, 4);
            this.m_three.Name = "m_three";
            this.m_three.Size = new System.Drawing.Size(36, 25);
            this.m_three.TabIndex = 8;
            this.m_three.Values.Text = "3";
            this.m_three.Click += new System.EventHandler(this.HandleThreeClick);
            // 
            // m_two
            // 
            this.m_two.Location = new System.Drawing.Point(452, 4);
            this.m_two.Name = "m_two";
            this.m_two.Size = new System.Drawing.Size(36, 25);
            this.m_two.TabIndex = 7;
            this.m_two.Values.Text = "2";
            this.m_two.Click += new System.EventHandler(this.HandleTwoClick);
            // 
            // m_one
            // 
            this.m_one.Location = new System.Drawing.Point(413, 4);
            this.m_one.Name = "m_one";
            this.m_one.Size = new System.Drawing.Size(36, 25);
            this.m_one.TabIndex = 6;
            this.m_one.Values.Text = "1";
            this.m_one.Click += new System.EventHandler(this.HandleOneClick);
            // 
            // m_zero
            // 
            this.m_zero.Location = new System.Drawing.Point(375, 4);
            this.m_zero.Name = "m_zero";
            this.m_zero.Size = new System.Drawing.Size(36, 25);
            this.m_zero.TabIndex = 5;
            this.m_zero.Values.Text = "0";
            this.m_zero.Click += new System.EventHandler(this.HandleZeroClick);
            // 
            // m_seqLB
            // 
            this.m_seqLB.Location = new System.Drawing.Point(9, 3);
            this.m_seqLB.Name = "m_seqLB";
            this.m_seqLB.Size = new System.Drawing.Size(19, 20);
            this.m_seqLB.TabIndex = 3;
            this.m_seqLB.Values.Text = "a.";
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.m_zero);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_one);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_two);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_three);
            // 
            // m_nameLB
            // 
            this.m_nameLB.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.m_nameLB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.m_nameLB.Location = new System.Drawing.Point(3, 4);
            this.m_nameLB.MaximumSize = new System.Drawing.Size(200, 0);
            this.m_nameLB.Name = "m_nameLB";
            this.m_nameLB.Size = new System.Drawing.Size(110, 15);
            this.m_nameLB.Text = "kryptonWrapLabel1";
            // 
            // HAQQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "HAQQuestion";
            this.Size = new System.Drawing.Size(558, 36);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion

    /// <summary>
    /// Holds a section's question rows under a header and reports the section score as the maximum
    /// row score.
    /// </summary>
    public class HAQSection : UserControl, IScoreSection
    {
        #region UIvars
        private KryptonPanel kryptonPanel1;
        private KryptonHeader kryptonHeader1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region CustomCode
        public HAQSection()
        {
            InitializeComponent();
        }
        public ScoreSection ScoreSection { get; set; }

        /// <summary>
        /// ScoreSectionItem and ScoreEncounterDetail must both be non-null lists before Render,
        /// because Render enumerates one and filters the other.
        /// </summary>
        public List<ScoreSectionItem> ScoreSectionItem { get; set; }

        public List<ScoreEncounterDetail> ScoreEncounterDetail { get; set; }

        public long VisitId { get; set; }

        public IScoreMain ScoreMain { get; set; }
        #endregion

        public void Render()
        {
            kryptonHeader1.Text = ScoreSection.Name.ToUpper();
            var height = 0; 
            foreach (var item in ScoreSectionItem)
            {
                // Takes the first stored detail for this item, or null if the item has no answer
                // yet.
                var ecd = ScoreEncounterDetail.Where(i => i.SectionItemId == item.Id).FirstOrDefault();
                // Virtual factory, so derived sections can supply another question type; the
                // result must also be a UserControl for the cast below.
                IScoreQuestion question = CreateQuestion();
                question.Section = this;
                question.ScoreSectionItem = item;
                question.VisitId = VisitId;
                question.ScoreEncounterDetail = ecd;
                UserControl q = (UserControl)question;
                kryptonPanel1.Controls.Add(q);
                q.Dock = DockStyle.Bottom;
                // Render runs after the row is added and docked, and its Height is read afterward
                // so each row's name-based growth is included in the total.
                question.Render();
                height += q.Height;
            }
            // The section height is the sum of the row heights plus the header plus 10 pixels.
            Height = height + kryptonHeader1.Height + 10;
        }

        /// <summary>
        /// Passes the section itself up to ScoreMain rather than the changed question.
        /// </summary>
        public void HandleScoreChanged(IScoreQuestion question)
        {
            if (ScoreMain != null)
            {
                ScoreMain.HandleScoreChanged(this);
            }
        }
        public virtual IScoreQuestion CreateQuestion()
        {
            return new HAQQuestion();
        }

        public KryptonHeader Header
        {
            get
            {
                return kryptonHeader1;
            }
        }

        /// <summary>
        /// Rebuilt on each access from the panel's child controls, keeping only those that
        /// implement IScoreQuestion.
        /// </summary>
        public List<IScoreQuestion> Questions
        {
            get
            {
                var r = new List<IScoreQuestion>();
                foreach (var item in kryptonPanel1.Controls)
                {
                    if (item is IScoreQuestion)
                    {
                        r.Add((IScoreQuestion)item);
                    }
                }
                return r;
            }
        }

        /// <summary>
        /// Returns 0 for a section with no rows. As a side effect it writes the result into the
        /// header description, e.g. "[2] ".
        /// </summary>
        public virtual double GetScore1()
        {
            var r = 0.0;
            foreach (var item in Questions)
            {
                r = Math.Max(r, item.GetScore1());
            }
            kryptonHeader1.Values.Description = "[" + r.ToString() + "] ";
            return r;
        }

        public double GetScore2()
        {
            return 0;
        }
        #region UICode
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container when one was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 31);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(513, 55);
            this.kryptonPanel1.TabIndex = 3;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(513, 31);
            this.kryptonHeader1.TabIndex = 2;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Section";
            this.kryptonHeader1.Values.Image = null;
            // 
            // HAQSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "HAQSection";
            this.Size = new System.Drawing.Size(513, 86);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
