/*
 * Shows the patient's erythrocyte sedimentation rate in a read-only field and stores a score for
 * one encounter. InitAll reads the rate through ScoreLabHelper and shows it. Any change to that
 * text tells Parent to rescore. CalculateScore writes the rate into the encounter's ScoreASDASESR
 * row, creating the row when it is absent. It then sums five mapped component values into the ESR
 * column and commits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASESR
{
    public class ASDASESRFinalQuestion : UserControl
    {
        private KryptonPanel kryptonPanel1;
        private KryptonLabel kryptonLabel1;
        private KryptonTextBox m_erythro;
        private IContainer components = null;

        public ASDASESRFinalQuestion()
        {
            InitializeComponent();
        }

        public long EncounterId { get; set; }

        public ASDASESRMain Parent { get; set; }

        /// <summary>
        /// Rate read by InitAll; CalculateScore saves this value, not the text box contents.
        /// </summary>
        private double esrTest { get; set; }

        /// <summary>
        /// Set Parent before calling this: assigning a different text raises TextChanged, which
        /// calls Parent.ScoreChanged.
        /// </summary>
        public void InitAll()
        {
            using (var emed = new eMedDBContext())
            {

                esrTest = ScoreLabHelper.GetESR(emed, EncounterId);
                m_erythro.Text = esrTest.ToString();

            }
        }

        /// <summary>
        /// Looks up the score row by VisitId and creates one with the consult file's patient id if
        /// none exists, so repeated saves update a single row.
        /// </summary>
        private void Save(decimal val)
        {
            using (var emed = new eMedDBContext())
            {
                var main = emed.DB.ScoreASDASESRs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                var pid = emed.DB.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;
                if (main == null)
                {
                    main = new VellaRio.eMedDB.Model.ScoreASDASESR();
                    main.VisitId = EncounterId;
                    main.PatientId = pid;
                    emed.DB.ScoreASDASESRs.Add(main);
                }
                main.ErythrocyteSedimentationRate = val;
                main.ESR = GetScore(emed, main);
                emed.Commit();
            }
        }

        /// <summary>
        /// Each mapper turns one stored answer into a number; the result is their plain sum,
        /// converted from double to decimal.
        /// </summary>
        private decimal GetScore(eMedDBContext emed, VellaRio.eMedDB.Model.ScoreASDASESR erp)
        {
            var d1 = ScoreESRMapper.GetESRMain(erp.ErythrocyteSedimentationRate);
            var d2 = ScoreESRMapper.GetPainMain(erp.Pain);
            var d3 = ScoreESRMapper.GetGlobalMain(erp.Spondylitis);
            var d4 = ScoreESRMapper.GetStiffnessMain(erp.Stiffness);
            var d5 = ScoreESRMapper.GetPeripheralMain(erp.Swelling);
            double score = d1 + d2 + d3 + d4 + d5;
            return (decimal)score;

        }

        private void HandleOnEryChanged(object sender, EventArgs e)
        {
            Parent.ScoreChanged();
        }

        /// <summary>
        /// If converting or saving throws, the box is cleared and a rate of 0 is saved instead.
        /// </summary>
        public void CalculateScore()
        {
            try
            {
                var val = (decimal)esrTest;
                Save(val);
            }
            catch (Exception)
            {
                m_erythro.Text = "";
                Save(0);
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

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_erythro = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.m_erythro);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(511, 72);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(22, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(251, 18);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "5) Erythrocyte sedimentation rate (mm/h)?";
            // 
            // m_erythro
            // 
            this.m_erythro.Location = new System.Drawing.Point(57, 31);
            this.m_erythro.Name = "m_erythro";
            this.m_erythro.ReadOnly = true;
            this.m_erythro.Size = new System.Drawing.Size(100, 20);
            this.m_erythro.TabIndex = 0;
            this.m_erythro.TextChanged += new System.EventHandler(this.HandleOnEryChanged);
            // 
            // ASDASESRFinalQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ASDASESRFinalQuestion";
            this.Size = new System.Drawing.Size(511, 72);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
