/*
 * Implementers accept a WinForms Control for the right panel and message strings.
 */
using System.Windows.Forms;
namespace VellaRio.eMedAppData.Interfaces
{
    public interface IMainForm
    {
        void ChangeRightPanel(Control ctr);
        void WriteMessage(string x);
    }
}
