/*
 * Builds one radio button per status option on the first Init and maps the checked button to and
 * from an index. A Status set before Init is only kept in _status and is applied when Init creates
 * the buttons.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    /// <summary>
    /// BVAS/WG current disease status; Status is the index of the chosen option (ScoreBVAS.CurrentDiseaseStatus).
    /// </summary>
    public partial class CurrentDiseaseStatusCtrl : UserControl
    {
        private static readonly string[] Options = { "Remission", "Persistent disease", "Limited disease / flare", "Severe disease / flare" };
        private readonly List<KryptonRadioButton> _buttons = new List<KryptonRadioButton>();
        private int _status;

        public CurrentDiseaseStatusCtrl()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // Repeated calls keep the existing buttons and do not add duplicates.
            if (_buttons.Count > 0) return;
            for (int i = 0; i < Options.Length; i++)
            {
                var b = new KryptonRadioButton();
                b.Text = Options[i];
                b.Location = new Point(10, 6 + i * 24);
                kryptonPanel1.Controls.Add(b);
                _buttons.Add(b);
            }
            // Four options at 24 pixels each gives the header height plus 96, plus 12 of padding.
            Height = kryptonHeader1.Height + Options.Length * 24 + 12;
            Status = _status;
        }

        public int Status
        {
            get
            {
                var b = _buttons.FirstOrDefault(i => i.Checked);
                // When no button is checked, for example before Init or after a value outside 0-3
                // was set, the last value set is returned.
                return b == null ? _status : _buttons.IndexOf(b);
            }
            set
            {
                _status = value;
                for (int i = 0; i < _buttons.Count; i++)
                {
                    _buttons[i].Checked = i == value;
                }
            }
        }
    }
}
