/*
 * A control that shows a zoomed header image; InitAll does nothing and EncounterId is only stored.
 */
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASCRP
{
    public partial class ASDASCRPHeader : UserControl
    {
        public long EncounterId { get; set; }
        public ASDASCRPHeader()
        {
            InitializeComponent();
        }

        public void InitAll()
        {
        }
    }
}
