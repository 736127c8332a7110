using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Master
{
    /// <summary>
    /// One tile of the settings panel. A tile either opens a dialog (OpenForm) or shows a control
    /// in the panel's content area (OpenControl).
    /// </summary>
    public class MasterTile : KryptonButton, ITileMenu
    {
        public MasterTile(string header)
        {
            Header = header;
            Width = 170;
            Height = 48;
            Margin = new Padding(4);
        }

        public string Header
        {
            get { return Values.Text; }
            set { Values.Text = value; }
        }

        public Func<Form> OpenForm { get; set; }

        public Func<Control> OpenControl { get; set; }
    }
}
