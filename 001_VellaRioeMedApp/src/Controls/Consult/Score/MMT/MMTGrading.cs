/*
 * Builds a fixed, read-only legend once, in the constructor. The grade table is laid out as one
 * row per entry inside the scrolling panel, followed by a note on the totals. Nothing is loaded or
 * saved, and no state changes after construction.
 */
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.Consult.Score.MMT
{
    /// <summary>
    /// Legend of the Kendall 0-10 grades entered for each muscle group (with the 0-5 MRC grade
    /// each stands for), and of the MMT8 / MMT24 totals they add up to.
    /// </summary>
    public partial class MMTGrading : UserControl
    {
        /// <summary>
        /// Each row holds the 0-10 grade, its 0-5 equivalent and the description. Rows run from
        /// strongest to weakest, and the constructor draws them in this order, so the first row is
        /// at the top.
        /// </summary>
        private static readonly string[,] Grades =
        {
            { "10", "5", "Holds test position against strong pressure" },
            { "9", "4+", "Holds test position against moderate to strong pressure" },
            { "8", "4", "Holds test position against moderate pressure" },
            { "7", "4-", "Holds test position against slight to moderate pressure" },
            { "6", "3+", "Holds test position against slight pressure" },
            { "5", "3", "Holds test position (no added pressure)" },
            { "4", "3-", "Gradual release from test position (against gravity)" },
            { "3", "2+", "Moves through partial range against gravity" },
            { "2", "2", "Moves through complete range, gravity eliminated" },
            { "1", "2-", "Moves through partial range, gravity eliminated" },
            { "0", "0 / T", "No movement; at most a contraction felt (trace)" },
        };

        public MMTGrading()
        {
            InitializeComponent();
            // Rows are 24 px apart starting at y = 6, so the eleven rows sit at y = 6 through 246.
            // The description is set 2 px lower so it lines up with the grade label's text.
            for (int i = 0; i < Grades.GetLength(0); i++)
            {
                int y = 6 + i * 24;
                var grade = new KryptonLabel { Text = Grades[i, 0] + " (" + Grades[i, 1] + ")", Location = new Point(6, y) };
                grade.StateCommon.ShortText.Color1 = Color.Blue;
                var desc = new KryptonWrapLabel { Text = Grades[i, 2], Location = new Point(62, y + 2), MaximumSize = new Size(175, 0) };
                kryptonPanel1.Controls.Add(grade);
                kryptonPanel1.Controls.Add(desc);
            }
            // Placed 8 px below where a twelfth row would start (14 + 11 x 24 = 278). It is
            // computed from the table length, so it moves down if rows are added, and the panel's
            // AutoScroll lets it be reached when it falls below the visible area.
            var totals = new KryptonWrapLabel
            {
                Text = "MMT8: neck flexors + 7 right-side groups, 0-80.  MMT24: axial 0-20 + proximal 0-160 + distal 0-80 = 0-260.",
                Location = new Point(6, 14 + Grades.GetLength(0) * 24),
                MaximumSize = new Size(230, 0)
            };
            kryptonPanel1.Controls.Add(totals);
        }
    }
}
