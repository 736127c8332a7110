/*
 * Builds the ASDAS ESR entry screen for one encounter: a header with a trend chart on top, a
 * summary header on the right and a question panel on the left. Init loads the questions for
 * ScoreType in DisplayOrder and the saved score for the visit, rebuilds one question control per
 * question with its saved value, then adds a final-question control. ScoreChanged recalculates
 * through that final control and reloads the chart, so it is only usable after Init has run.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System.Linq;
using System.Data.Entity;
using VellaRio.eMedApp.Controls.Consult;
#endregion

namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASESR
{
    public class ASDASESRMain : UserControl
    {
        #region Init
        private List<ASDASESRQuestion> _questionCtl;
        private long _encId;
        /// <summary>
        /// Static, so every instance shares the list last loaded by any Init; NoOfQuestions reads
        /// it and needs Init to have run first.
        /// </summary>
        private static List<VellaRio.eMedDB.Model.ScoreASDASESRQuestion> _questions;
        private ASDASESRFinalQuestion finalQuestion;
        private KryptonPanel kryptonPanel1;
        private ASDASESRHeaderWithChart asdasesrHeaderWithChart1;
        private KryptonPanel m_question_panel;
        private ASDASESRHeader asdasesrHeader1;
        private bool _reinit = true;
        private System.ComponentModel.IContainer components = null;             

        public ASDASESRMain()
        {
            InitializeComponent();
        }

        protected virtual string ScoreType
        {
            get
            {                
                return "ASDASESR";
            }
        }
        protected virtual int NoOfQuestions
        {
            get
            {                
                return _questions.Where(i => i.ScoreType == ScoreType).Count();
            }
        }

        public long EncounterId
        {
            get { return _encId; }
            // Only a different id raises the re-init flag; assigning the same id leaves it as it
            // is.
            set { 
                if (_encId != value)
                { 
                    _encId = value;
                    _reinit = true;
                }
            }
        }

        public void Init()
        {
            _reinit = false;

            asdasesrHeader1.EncounterId = this.EncounterId;
            asdasesrHeader1.InitAll();
            asdasesrHeaderWithChart1.EncounterId = this.EncounterId;
            asdasesrHeaderWithChart1.InitAll();

            ScoreASDASESR score = null;
            using (var ctx = new eMedDBContext())
            {
                // Copied to a local so the query captures a plain string value.
                var scoreType = ScoreType;
                _questions = ctx.DB.ScoreASDASESRQuestions.Where(i => i.ScoreType == scoreType).OrderBy(i => i.DisplayOrder).ToList();
                score = ctx.DB.ScoreASDASESRs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
            }

            _questionCtl = new List<ASDASESRQuestion>();
            // Copied before Clear because Clear removes the controls without disposing them; they
            // are disposed afterwards to free their handles.
            List<Control> oldControls = m_question_panel.Controls.Cast<Control>().ToList();
            m_question_panel.Controls.Clear();
            foreach (Control oldCtl in oldControls)
            {
                oldCtl.Dispose();
            }

            // Walks backwards because with Dock Top the last control added ends up highest;
            // questions ordered 1,2,3 are added 3,2,1 and show 1 at the top.
            for (int i = _questions.Count - 1; i >= 0; i--)
            {
                ASDASESRQuestion qCtl = new ASDASESRQuestion();
                qCtl.ScoreESRQuestion = _questions[i];
                qCtl.EncounterId = this.EncounterId;
                qCtl.Parent = this;
                _questionCtl.Add(qCtl);
                m_question_panel.Controls.Add(qCtl);
                qCtl.Dock = DockStyle.Top;
                qCtl.InitAll();
                if (score != null)
                {
                    // Matching is by keyword in the lowercased question text; a question holding
                    // several keywords gets the last match (swelling wins), and one holding none
                    // keeps what InitAll set.
                    string q = _questions[i].Question;
                    if (q.ToLower().Contains("pain"))
                    {
                        qCtl.ScoreValue = score.Pain;
                    }
                    if (q.ToLower().Contains("stiffness"))
                    {
                        qCtl.ScoreValue = score.Stiffness;
                    }
                    if (q.ToLower().Contains("spondylitis"))
                    {
                        qCtl.ScoreValue = score.Spondylitis;
                    }
                    if (q.ToLower().Contains("swelling"))
                    {
                        qCtl.ScoreValue = score.Swelling;
                    }
                }
                else
                {
                    // With no saved score, every question starts at zero.
                    qCtl.ScoreValue = 0;
                }
            }
           
           
            // Added after the questions and docked Bottom, so it sits below them.
            finalQuestion = new ASDASESRFinalQuestion();            
            finalQuestion.EncounterId = EncounterId;
            finalQuestion.Parent = this;
            m_question_panel.Controls.Add(finalQuestion);
            finalQuestion.Dock = DockStyle.Bottom;
            finalQuestion.InitAll();
        }
       
        public void ScoreChanged()
        {
            // Throws if Init has not yet created finalQuestion; the header chart is reloaded from
            // the database afterwards, not from the controls.
            finalQuestion.CalculateScore();
            asdasesrHeaderWithChart1.InitAll();
        }
        #endregion

        private void HandleOnSizeChanged(object sender, EventArgs e)
        {
            int width = this.Width;

            // Splits the width 40/60 with truncation: 1000 px gives the header 400 and the
            // question panel 600.
            asdasesrHeader1.Width = (int)(width * 0.40);

            m_question_panel.Width = (int)(width * 0.60);
        }

        public void refresh()
        {
            // Reruns the full Init, which disposes and rebuilds every question control.
            Init();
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.asdasesrHeader1 = new VellaRio.eMedApp.Controls.Consult.Score.ASDASESR.ASDASESRHeader();
            this.m_question_panel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.asdasesrHeaderWithChart1 = new VellaRio.eMedApp.Controls.Consult.Score.ASDASESR.ASDASESRHeaderWithChart();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_question_panel)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.asdasesrHeader1);
            this.kryptonPanel1.Controls.Add(this.m_question_panel);
            this.kryptonPanel1.Controls.Add(this.asdasesrHeaderWithChart1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(1210, 650);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // asdasesrHeader1
            // 
            this.asdasesrHeader1.Dock = System.Windows.Forms.DockStyle.Right;
            this.asdasesrHeader1.EncounterId = ((long)(0));
            this.asdasesrHeader1.Location = new System.Drawing.Point(671, 150);
            this.asdasesrHeader1.Name = "asdasesrHeader1";
            this.asdasesrHeader1.Size = new System.Drawing.Size(539, 500);
            this.asdasesrHeader1.TabIndex = 3;
            // 
            // m_question_panel
            // 
            this.m_question_panel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_question_panel.Location = new System.Drawing.Point(0, 150);
            this.m_question_panel.Name = "m_question_panel";
            this.m_question_panel.Size = new System.Drawing.Size(665, 500);
            this.m_question_panel.TabIndex = 2;
            // 
            // asdasesrHeaderWithChart1
            // 
            this.asdasesrHeaderWithChart1.Dock = System.Windows.Forms.DockStyle.Top;
            this.asdasesrHeaderWithChart1.EncounterId = ((long)(0));
            this.asdasesrHeaderWithChart1.Location = new System.Drawing.Point(0, 0);
            this.asdasesrHeaderWithChart1.Name = "asdasesrHeaderWithChart1";
            this.asdasesrHeaderWithChart1.Size = new System.Drawing.Size(1210, 150);
            this.asdasesrHeaderWithChart1.TabIndex = 0;
            // 
            // ASDASESRMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ASDASESRMain";
            this.Size = new System.Drawing.Size(1210, 650);
            this.SizeChanged += new System.EventHandler(this.HandleOnSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_question_panel)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
