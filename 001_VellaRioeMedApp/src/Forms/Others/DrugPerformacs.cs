/*
 * Form holding only the designer-built performa lookup, with no behaviour of its own.
 */
using System.Windows.Forms;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedApp.Forms.Others
{
    public partial class DrugPerformacs : Form
    {
        public DrugPerformacs()
        {
            InitializeComponent();
        }
    }
}
