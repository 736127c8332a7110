/*
 * Hosts the DAPSA score sub-controls for one encounter and keeps their layout split. Init hands
 * the encounter id to each child and links the header to the final-score control. It then points
 * the CRP, swollen-joint and tender-joint controls at that final control and calls InitAll on
 * each. ScoreChanged reruns the final control's InitAll.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    public partial class DAPSAMain : UserControl
    {
        public DAPSAMain()
        {
            InitializeComponent();
        }

        protected virtual string ScoreType => "DAPSA";


        long _encId;
        /// <summary>
        /// Starts true, is set true whenever EncounterId takes a new value, and is cleared by Init.
        /// </summary>
        bool _reinit = true;

        public long EncounterId
        {
            get
            {
                return _encId;
            }
            set
            {
                // Assigning the id the control already holds leaves _reinit unchanged.
                if (_encId != value)
                {
                    this._encId = value;
                    _reinit = true;
                }
            }
        }

        public void Init()
        {
            _reinit = false;

            //Load Initial Controls
            dapsaHeaderWithChart1.EncounterId = EncounterId;

            //Card 2
            dapsaFinal1.DAPSAHeaderWithChart = dapsaHeaderWithChart1;
            dapsaFinal1.EncounterId = this.EncounterId;
            dapsaFinal1.InitAll();

            // The final control is loaded before these three controls are pointed at it and
            // loaded.
            dapsaCrp1.DAPSAFinal = dapsaFinal1;
            dapsaSwollenJoint1.DAPSAFinal = dapsaFinal1;
            dapsaTenderJoint1.DAPSAFinal = dapsaFinal1;

            //Card 1
            dapsaTenderJoint1.EncounterId = this.EncounterId;
            dapsaTenderJoint1.InitAll();

            dapsaSwollenJoint1.EncounterId = this.EncounterId;
            dapsaSwollenJoint1.InitAll();

            dapsaCrp1.EncounterId = this.EncounterId;
            dapsaCrp1.InitAll();

            ScoreDAPSA score = null;

            using (eMedDBContext db = new eMedDBContext())
            {
                score = db.DB.ScoreDAPSAs.Where(i => i.VisitId == this.EncounterId).FirstOrDefault();
            }
        }



        public void ScoreChanged()
        {


            dapsaFinal1.InitAll();
        }

        private void HandleOnSizeChanged(object sender, EventArgs e)
        {
            var w = this.Width;
            // Example: a width of 1210 gives 726 and 484. Each cast truncates, so the two widths
            // can sum to one pixel less than the control width.
            m_panel1.Width = (int)(w * .6);
            m_panel2.Width = (int)(w * .4);
        }
    }
}
