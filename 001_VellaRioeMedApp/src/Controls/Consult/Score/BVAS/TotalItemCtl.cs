using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    /// <summary>
    /// Totals over all BVAS/WG sections: the four item counts and the BVAS/WG score
    /// (3 per major item + 1 per minor item).
    /// </summary>
    public partial class TotalItemCtl : UserControl
    {
        public TotalItemCtl()
        {
            InitializeComponent();
        }

        public void Init()
        {
            SetScore(new List<SectionScore>());
        }

        public void SetScore(List<SectionScore> scores)
        {
            var t = new SectionScore(scores.Sum(i => i.NewMajor), scores.Sum(i => i.NewMinor),
                scores.Sum(i => i.PersistentMajor), scores.Sum(i => i.PersistentMinor));
            m_newMajor.Text = t.NewMajor.ToString();
            m_newMinor.Text = t.NewMinor.ToString();
            m_persistentMajor.Text = t.PersistentMajor.ToString();
            m_persistentMinor.Text = t.PersistentMinor.ToString();
            m_total.Text = "BVAS/WG Score : " + t.Total;
        }
    }
}
