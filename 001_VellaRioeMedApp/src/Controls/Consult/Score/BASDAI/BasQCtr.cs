/*
 * One BASDAI question row with eleven check buttons for answers 0 to 10, grouped by a
 * KryptonCheckSet so only one stays checked. A click on a button sets _score and calls Save. Save
 * upserts the ScoreBASDAI row keyed by EncounterId and ScoreQuestion.Id, commits, then asks
 * ScoreCalculator to recompute. The Score setter only checks the matching button and does not call
 * Save itself. PrevScore draws a thin red marker under the button of an earlier answer.
 * ScoreQuestion must be set before a click can persist anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.BASDAI
{
    public class BasQCtr : UserControl
    {
        private string _header;
        private string _question;
        private KryptonHeader m_questionHeader;
        private KryptonPanel kryptonPanel1;
        private KryptonLabel m_questionText;
        private KryptonCheckButton m_check0;
        private KryptonCheckSet kryptonCheckSet1;
        private KryptonCheckButton m_check9;
        private KryptonCheckButton m_check8;
        private KryptonCheckButton m_check7;
        private KryptonCheckButton m_check6;
        private KryptonCheckButton m_check5;
        private KryptonCheckButton m_check4;
        private KryptonCheckButton m_check3;
        private KryptonCheckButton m_check2;
        private KryptonCheckButton m_check1;
        private KryptonCheckButton m_check10;
        /// <summary>
        /// Current answer, 0 to 10; written by the click handlers and the Score setter, and
        /// persisted by Save.
        /// </summary>
        private int _score = 0;
        /// <summary>
        /// Earlier answer shown by the red marker; only displayed, never saved by this control.
        /// </summary>
        private int _prefScore = 0;
        private IContainer components = null;

        public BasQCtr()
        {
            InitializeComponent();
        }

        public string Header
        {
            get { return _header; }
            set
            {
                _header = value;
                m_questionHeader.Text = value;
            }
        }

        /// <summary>
        /// Optional; when set, Calculate runs after every save that reaches the database.
        /// </summary>
        public IScoreCalculator ScoreCalculator { get; set; }
        public ScoreBASDAIQuestion ScoreQuestion { get; set; }
        public long EncounterId { get; set; }

        public string Question
        {
            get
            {
                return _question;
            }
            set
            {
                _question = value;
                m_questionText.Text = value;
            }
        }

        public int QuestionNo { get; set; }

        /// <summary>
        /// Values 0 to 10 check the button of the same number; any other value is stored in _score
        /// but checks no button. Only _score and the button change here, and nothing is written to
        /// the database.
        /// </summary>
        public int Score
        {
            get
            {
                return _score;
            }
            set
            {
                _score = value;
                if (_score == 0)
                {
                    m_check0.Checked = true;
                }
                else if (_score == 1)
                {
                    m_check1.Checked = true;
                }
                else if (_score == 2)
                {
                    m_check2.Checked = true;
                }
                else if (_score == 3)
                {
                    m_check3.Checked = true;
                }
                else if (_score == 4)
                {
                    m_check4.Checked = true;
                }
                else if (_score == 5)
                {
                    m_check5.Checked = true;
                }
                else if (_score == 6)
                {
                    m_check6.Checked = true;
                }
                else if (_score == 7)
                {
                    m_check7.Checked = true;
                }
                else if (_score == 8)
                {
                    m_check8.Checked = true;
                }
                else if (_score == 9)
                {
                    m_check9.Checked = true;
                }
                else if (_score == 10)
                {
                    m_check10.Checked = true;
                }
            }
        }

        public void Init()
        {
        }

        /// <summary>
        /// Each assignment adds a new marker through ShowPrevScore; markers from earlier
        /// assignments are not removed.
        /// </summary>
        public int PrevScore
        {
            get { return _prefScore; }
            set
            {
                _prefScore = value;
                ShowPrevScore(value);
            }
        }

        /// <summary>
        /// Finds the button by its designer name, searching nested controls because the buttons sit
        /// inside kryptonPanel1. For n = 3 it finds m_check3 at (199, 37), 50 by 26, and adds a
        /// disabled red bar 50 by 5 at (199, 37 + 26 + 5 = 68), just below it. A value outside 0 to
        /// 10 matches no name, so nothing is added.
        /// </summary>
        private void ShowPrevScore(int n)
        {
            var x = this.Controls.Find("m_check" + n.ToString(), true);
            if (x != null && x.Length == 1)
            {
                var b = (KryptonCheckButton)x[0];
                KryptonCheckButton b2 = new KryptonCheckButton();
                b2.Width = b.Width;
                b2.Text = b.Text;
                b2.Height = 5;
                b2.StateCommon.Back.Color1 = Color.Red;
                b2.Location = b.Location;
                b2.Top += b.Height + 5;
                b2.Enabled = false;
                b.Parent.Controls.Add(b2);
            }
        }

        /// <summary>
        /// Each handler records its button's number and saves at once, so every click writes to the
        /// database and triggers a recalculation.
        /// </summary>
        private void HandleCheck0(object sender, EventArgs e)
        {
            _score = 0;
            Save();
        }

        private void m_check1_Click(object sender, EventArgs e)
        {
            _score = 1;
            Save();
        }

        private void m_check2_Click(object sender, EventArgs e)
        {
            _score = 2;
            Save();
        }

        private void m_check3_Click(object sender, EventArgs e)
        {
            _score = 3;
            Save();
        }

        private void m_check4_Click(object sender, EventArgs e)
        {
            _score = 4;
            Save();
        }

        private void m_check5_Click(object sender, EventArgs e)
        {
            _score = 5;
            Save();
        }

        private void m_check6_Click(object sender, EventArgs e)
        {
            _score = 6;
            Save();
        }

        private void m_check7_Click(object sender, EventArgs e)
        {
            _score = 7;
            Save();
        }

        private void m_check8_Click(object sender, EventArgs e)
        {
            _score = 8;
            Save();
        }

        private void m_check9_Click(object sender, EventArgs e)
        {
            _score = 9;
            Save();

        }

        private void m_check10_Click(object sender, EventArgs e)
        {
            _score = 10;
            Save();
        }

        /// <summary>
        /// Without ScoreQuestion there is no question id to key the row, so the click stays only in
        /// _score and no recalculation runs.
        /// </summary>
        private void Save()
        {
            if (ScoreQuestion == null) return;
            using (var emed = new eMedDBContext())
            {
                // Reuses an existing row for this encounter and question, so repeated clicks
                // overwrite one record instead of adding new ones.
                var q = emed.DB.ScoreBASDAIs.Where(i => i.EncounterId == EncounterId && i.QuestionId == ScoreQuestion.Id).FirstOrDefault();
                if (q == null)
                {
                    q = new ScoreBASDAI();
                    q.EncounterId = EncounterId;
                    q.QuestionId = ScoreQuestion.Id;
                    emed.DB.ScoreBASDAIs.Add(q);
                }
                q.Score = _score;
                emed.Commit();
            }
            // Runs after the commit, so the new score is already stored when Calculate is called.
            if (ScoreCalculator != null)
            {
                ScoreCalculator.Calculate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons stand 56 pixels apart from x = 31 in one row at y = 37, and kryptonCheckSet1
        /// makes the eleven buttons mutually exclusive.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_questionHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_check10 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check9 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check8 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check7 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check6 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check5 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check0 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_questionText = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_questionHeader
            // 
            this.m_questionHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_questionHeader.Location = new System.Drawing.Point(0, 0);
            this.m_questionHeader.Name = "m_questionHeader";
            this.m_questionHeader.Size = new System.Drawing.Size(651, 31);
            this.m_questionHeader.TabIndex = 0;
            this.m_questionHeader.Values.Description = "";
            this.m_questionHeader.Values.Heading = "kryptonHeader1";
            this.m_questionHeader.Values.Image = null;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_check10);
            this.kryptonPanel1.Controls.Add(this.m_check9);
            this.kryptonPanel1.Controls.Add(this.m_check8);
            this.kryptonPanel1.Controls.Add(this.m_check7);
            this.kryptonPanel1.Controls.Add(this.m_check6);
            this.kryptonPanel1.Controls.Add(this.m_check5);
            this.kryptonPanel1.Controls.Add(this.m_check4);
            this.kryptonPanel1.Controls.Add(this.m_check3);
            this.kryptonPanel1.Controls.Add(this.m_check2);
            this.kryptonPanel1.Controls.Add(this.m_check1);
            this.kryptonPanel1.Controls.Add(this.m_check0);
            this.kryptonPanel1.Controls.Add(this.m_questionText);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 31);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(651, 89);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // m_check10
            // 
            this.m_check10.Location = new System.Drawing.Point(591, 37);
            this.m_check10.Name = "m_check10";
            this.m_check10.Size = new System.Drawing.Size(50, 26);
            this.m_check10.TabIndex = 11;
            this.m_check10.Values.Text = "10";
            this.m_check10.Click += new System.EventHandler(this.m_check10_Click);
            // 
            // m_check9
            // 
            this.m_check9.Location = new System.Drawing.Point(535, 37);
            this.m_check9.Name = "m_check9";
            this.m_check9.Size = new System.Drawing.Size(50, 26);
            this.m_check9.TabIndex = 10;
            this.m_check9.Values.Text = "9";
            this.m_check9.Click += new System.EventHandler(this.m_check9_Click);
            // 
            // m_check8
            // 
            this.m_check8.Location = new System.Drawing.Point(479, 37);
            this.m_check8.Name = "m_check8";
            this.m_check8.Size = new System.Drawing.Size(50, 26);
            this.m_check8.TabIndex = 9;
            this.m_check8.Values.Text = "8";
            this.m_check8.Click += new System.EventHandler(this.m_check8_Click);
            // 
            // m_check7
            // 
            this.m_check7.Location = new System.Drawing.Point(423, 37);
            this.m_check7.Name = "m_check7";
            this.m_check7.Size = new System.Drawing.Size(50, 26);
            this.m_check7.TabIndex = 8;
            this.m_check7.Values.Text = "7";
            this.m_check7.Click += new System.EventHandler(this.m_check7_Click);
            // 
            // m_check6
            // 
            this.m_check6.Location = new System.Drawing.Point(367, 37);
            this.m_check6.Name = "m_check6";
            this.m_check6.Size = new System.Drawing.Size(50, 26);
            this.m_check6.TabIndex = 7;
            this.m_check6.Values.Text = "6";
            this.m_check6.Click += new System.EventHandler(this.m_check6_Click);
            // 
            // m_check5
            // 
            this.m_check5.Location = new System.Drawing.Point(311, 37);
            this.m_check5.Name = "m_check5";
            this.m_check5.Size = new System.Drawing.Size(50, 26);
            this.m_check5.TabIndex = 6;
            this.m_check5.Values.Text = "5";
            this.m_check5.Click += new System.EventHandler(this.m_check5_Click);
            // 
            // m_check4
            // 
            this.m_check4.Location = new System.Drawing.Point(255, 37);
            this.m_check4.Name = "m_check4";
            this.m_check4.Size = new System.Drawing.Size(50, 26);
            this.m_check4.TabIndex = 5;
            this.m_check4.Values.Text = "4";
            this.m_check4.Click += new System.EventHandler(this.m_check4_Click);
            // 
            // m_check3
            // 
            this.m_check3.Location = new System.Drawing.Point(199, 37);
            this.m_check3.Name = "m_check3";
            this.m_check3.Size = new System.Drawing.Size(50, 26);
            this.m_check3.TabIndex = 4;
            this.m_check3.Values.Text = "3";
            this.m_check3.Click += new System.EventHandler(this.m_check3_Click);
            // 
            // m_check2
            // 
            this.m_check2.Location = new System.Drawing.Point(143, 37);
            this.m_check2.Name = "m_check2";
            this.m_check2.Size = new System.Drawing.Size(50, 26);
            this.m_check2.TabIndex = 3;
            this.m_check2.Values.Text = "2";
            this.m_check2.Click += new System.EventHandler(this.m_check2_Click);
            // 
            // m_check1
            // 
            this.m_check1.Location = new System.Drawing.Point(87, 37);
            this.m_check1.Name = "m_check1";
            this.m_check1.Size = new System.Drawing.Size(50, 26);
            this.m_check1.TabIndex = 2;
            this.m_check1.Values.Text = "1";
            this.m_check1.Click += new System.EventHandler(this.m_check1_Click);
            // 
            // m_check0
            // 
            this.m_check0.Location = new System.Drawing.Point(31, 37);
            this.m_check0.Name = "m_check0";
            this.m_check0.Size = new System.Drawing.Size(50, 26);
            this.m_check0.TabIndex = 1;
            this.m_check0.Values.Text = "0";
            this.m_check0.Click += new System.EventHandler(this.HandleCheck0);
            // 
            // m_questionText
            // 
            this.m_questionText.Location = new System.Drawing.Point(23, 7);
            this.m_questionText.Name = "m_questionText";
            this.m_questionText.Size = new System.Drawing.Size(119, 20);
            this.m_questionText.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_questionText.TabIndex = 0;
            this.m_questionText.Values.Text = "kryptonLabel1";
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check0);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check1);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check2);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check3);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check4);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check5);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check6);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check7);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check8);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check9);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_check10);
            // 
            // BasQCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.m_questionHeader);
            this.Name = "BasQCtr";
            this.Size = new System.Drawing.Size(651, 120);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
