/*
 * Shows the same weighted question form as its base, limited to questions whose ScoreType is
 * BASMI.
 */
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.BASDAI
{
    public partial class BASMI : BASDAIScoreCtrl
    {
        public BASMI()
        {
            InitializeComponent();
        }

        protected override string ScoreType
        {
            get
            {
                return "BASMI";
            }
        }
    }
}
