/*
 * Shows the same weighted question form as its base, limited to questions whose ScoreType is
 * BASFI.
 */
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.BASDAI
{
    public partial class BASFI : BASDAIScoreCtrl
    {
        public BASFI()
        {
            InitializeComponent();
        }

        protected override string ScoreType
        {
            get
            {
                return "BASFI";
            }
        }
    }
}
