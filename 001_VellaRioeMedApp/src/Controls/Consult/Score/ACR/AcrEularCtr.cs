/*
 * Reuses the DAS28 score control for the ACR-EULAR remission view, changing only the grid header,
 * hiding the score label and reporting its own report name.
 */
using System.Windows.Forms;
using VellaRio;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;


namespace VellaRio.eMedApp.Controls.Consult.Score.ACR
{
	public partial class AcrEularCtr : DAS28
	{
        public AcrEularCtr() : base()
		{
			InitializeComponent();
		}
		
        public override void Preinit()
        {
            EmedGrid.HeaderText = "ACR-EULAR 2011 Definition of Remission";
            ScoreLabel.Visible = false;
        }

        public override string ReportName
        {
            get { return "ACREULAR"; }
        }
    }
}
