/*
 * Hosts the MMT header, the muscle group list and the grading panel, and loads the header and list
 * for one encounter at a time.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.MMT
{
    public partial class MMTMain : UserControl
    {
        long _encId = 0;
        /// <summary>
        /// Set only when EncounterId changes, so Init reloads once per new encounter.
        /// </summary>
        bool _reinit = true;
        public long EncounterId { 
            set {
                if (_encId != value)
                {
                    _encId = value;
                    _reinit = true;
                }
            } 
            get {
                return _encId;
            }
        }

        public MMTMain()
        {
            InitializeComponent();
        }
        public void Init()
        {
            if (!_reinit) return;
            _reinit = false;
            mmtHeaderWithChart1.EncounterId = EncounterId;
            mmtHeaderWithChart1.InitAll();
            mmtMuscleGroups1.Parent = this;
            mmtMuscleGroups1.EncounterId = EncounterId;
            mmtMuscleGroups1.InitAll();
        }
        public void ScoreChanged(ScoreMMT mmt)
        {
            // Only the header rereads its scores here.
            mmtHeaderWithChart1.InitAll();
        }
        private void HandleOnSizeChanged(object sender, EventArgs e)
        {
            // Example: at a width of 849, 849 / 2 = 424, so the left panel gets 434 and the right
            // panel 414.
            m_leftPanel.Width = this.Width / 2 + 10;
            m_rightPanel.Width = this.Width / 2 -10;
        }
    }
}
