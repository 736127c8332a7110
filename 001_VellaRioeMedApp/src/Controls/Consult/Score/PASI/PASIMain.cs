using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.PASI
{
    public partial class PASIMain : UserControl
    {
        long _encId;
        /// <summary>
        /// Starts true and is set again only when EncounterId changes to a different value; Init
        /// clears it.
        /// </summary>
        bool _reinit = true;
        public PASIMain()
        {
            InitializeComponent();

        }
        
        public long EncounterId 
        { 
            get
            {
                return _encId;
            }
            set
            {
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
            plaqueCharacteristics1.EncounterId = this.EncounterId;
            // PlaqueCharacteristics.Parent hides Control.Parent, so this only sets the owner told of
            // score changes; the panel stays in m_panel1.
            plaqueCharacteristics1.Parent = this;
            plaqueCharacteristics1.InitAll();

            // The body-area panel and the header are only given the id and their link here, with
            // no InitAll call.
            bodySurfaceArea1.EncounterId = this.EncounterId;
            pasiHeaderWithChart1.EncounterId = this.EncounterId;

            bodySurfaceArea1.PASIHeaderWithChart = pasiHeaderWithChart1;

            percentageAffected1.EncounterId = this.EncounterId;
            percentageAffected1.BodySurfaceArea = bodySurfaceArea1;
            // The percentage panel loads last, after its body-area link is set.
            percentageAffected1.InitAll();
        }
        public void PlagueCharScoreChanged()
        {
            percentageAffected1.InitAll();
        }


    }
}
