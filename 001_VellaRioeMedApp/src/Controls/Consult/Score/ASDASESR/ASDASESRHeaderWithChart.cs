/*
 * Shows the saved ASDAS ESR score for one encounter and charts every ASDAS ESR score the same
 * patient has across visits. InitAll reads the current score, finds the patient behind the
 * encounter, then joins scores to consult files to build an oldest-first series for the chart; it
 * can be called again to reload both from the database.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System.Linq;
using System.Data.Entity;
using VellaRio.eMedApp.Controls.Consult;

namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASESR
{
    public class ASDASESRHeaderWithChart : UserControl
    {
        #region Init
        private KryptonPanel kryptonPanel1;
        private ScoreChart scoreChart2;
        private KryptonHeader kryptonHeader1;
        private KryptonLabel m_asdasESRScore;
        private System.ComponentModel.IContainer components = null;
        
        public ASDASESRHeaderWithChart()
        {
            InitializeComponent();
        }

        public long EncounterId { get; set; }
        /// <summary>
        /// The main view calls this on load and after every score change, so each call rebuilds the
        /// label and chart in a fresh context.
        /// </summary>
        public void InitAll()
        {      
            using (var conn = new eMedDBContext())
            {
                var Model = conn.DB;

                var item = Model.ScoreASDASESRs.Where(i => i.VisitId == EncounterId).FirstOrDefault();

                // With no saved score for this visit, the label shows "Score = 0.00".
                if (item != null)
                {                                 
                    m_asdasESRScore.Text = "ASDAS ESR Score = " + item.ESR.ToString();                   
                }
                else
                {
                    m_asdasESRScore.Text = "Score = 0.00";
                }

                // The encounter id is used as the ConsultFiles key, and that row's P_id picks
                // whose history is charted.
                long pat = Model.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;

                // Rows are joined on VisitId = consult Id and sorted by Consult_Date ascending, so
                // a patient with three scored visits yields three points, oldest first.
                List<ChartView> data = (from x in Model.ScoreASDASESRs
                                        join y in Model.ConsultFiles on x.VisitId equals y.Id
                                        where y.P_id == pat 
                                        select new ChartView { Score = (double)x.ESR, VisitDate = y.Consult_Date }).OrderBy(i => i.VisitDate).ToList();

                scoreChart2.ScoreType = "ASDASESR";
                scoreChart2.VisitId = EncounterId;
                scoreChart2.UpdateChart(data);
                scoreChart2.Update();
            }
        }        
        #endregion 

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
            this.m_asdasESRScore = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.scoreChart2 = new VellaRio.eMedApp.Controls.Consult.Score.ASDASESR.ScoreChart();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_asdasESRScore);
            this.kryptonPanel1.Controls.Add(this.scoreChart2);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(802, 150);
            this.kryptonPanel1.TabIndex = 6;
            // 
            // m_asdasESRScore
            // 
            this.m_asdasESRScore.Location = new System.Drawing.Point(55, 26);
            this.m_asdasESRScore.Name = "m_asdasESRScore";
            this.m_asdasESRScore.Size = new System.Drawing.Size(109, 23);
            this.m_asdasESRScore.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_asdasESRScore.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_asdasESRScore.TabIndex = 12;
            this.m_asdasESRScore.Values.Text = "Score = 0.00";
            // 
            // scoreChart2
            // 
            this.scoreChart2.Dock = System.Windows.Forms.DockStyle.Right;
            this.scoreChart2.Location = new System.Drawing.Point(558, 0);
            this.scoreChart2.Name = "scoreChart2";
            this.scoreChart2.ScoreType = null;
            this.scoreChart2.Size = new System.Drawing.Size(244, 119);
            this.scoreChart2.TabIndex = 9;
            this.scoreChart2.VisitId = ((long)(0));
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 119);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(802, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Quick ASDAS-ESR";
            this.kryptonHeader1.Values.Image = null;
            // 
            // ASDASESRHeaderWithChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ASDASESRHeaderWithChart";
            this.Size = new System.Drawing.Size(802, 150);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
