/*
 * Shows and stores the final PASI step for one visit. InitAll reads the visit's ScorePASI row,
 * derives the four weighted totals D and their sum from the saved sub totals C, and writes them
 * back. It then fills the read-only grid and hands EncounterId to the PASI header so the header
 * reloads. The area step shares the static Regions and Weights arrays and calls InitAll after
 * committing new sub totals, so this control reads the values that step just saved.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult.Score.PASI
{
    /// <summary>
    /// Last PASI step: each region's sub total C (lesion sum x area score) is weighted by the
    /// region's share of body surface (head 0.1, upper limbs 0.2, trunk 0.3, lower limbs 0.4) to
    /// give D; PASI is the sum of the four D values (0-72).
    /// </summary>
    public partial class BodySurfaceArea : UserControl
    {
        /// <summary>
        /// Index i in both arrays refers to the same region, in the order head, upper limbs, trunk,
        /// lower limbs. Totals and the column layout depend on that order.
        /// </summary>
        public static readonly string[] Regions = { "Head", "Upper limbs", "Trunk", "Lower limbs" };
        public static readonly double[] Weights = { 0.1, 0.2, 0.3, 0.4 };

        private readonly KryptonTextBox[] m_subTotal = new KryptonTextBox[4];
        private readonly KryptonTextBox[] m_total = new KryptonTextBox[4];

        public BodySurfaceArea()
        {
            InitializeComponent();
            for (int i = 0; i < 4; i++)
            {
                // Four columns 80 px apart starting at x = 260 (260, 340, 420, 500). Each column
                // holds the region name, its C cell, its weight and its D cell.
                int x = 260 + i * 80;
                kryptonPanel1.Controls.Add(new KryptonLabel { Text = Regions[i], Location = new Point(x, 6) });
                m_subTotal[i] = Cell(x, 30);
                kryptonPanel1.Controls.Add(new KryptonLabel { Text = "x " + Weights[i], Location = new Point(x, 56) });
                m_total[i] = Cell(x, 82);
            }
            kryptonPanel1.Controls.Add(new KryptonLabel { Text = "Sub Total (C)", Location = new Point(7, 30) });
            kryptonPanel1.Controls.Add(new KryptonLabel { Text = "Body Surface Area", Location = new Point(7, 56) });
            kryptonPanel1.Controls.Add(new KryptonLabel { Text = "Total (D) = C x Body Surface Area", Location = new Point(7, 82) });
        }

        private KryptonTextBox Cell(int x, int y)
        {
            var t = new KryptonTextBox { Location = new Point(x, y), Size = new Size(73, 20), ReadOnly = true };
            kryptonPanel1.Controls.Add(t);
            return t;
        }

        public long EncounterId { get; set; }

        public PASIHeaderWithChart PASIHeaderWithChart { get; set; }

        /// <summary>
        /// Weights each region's C and rounds to one decimal, which also removes binary fraction
        /// noise: a head C of 7 gives 7 x 0.1 = 0.7000000000000001, shown as 0.7.
        /// </summary>
        public static double[] Totals(ScorePASI p)
        {
            int[] c = { p.sub_total_c_head, p.sub_total_c_upper_limb, p.sub_total_c_trunk, p.sub_total_c_lower_limb };
            return c.Select((v, i) => Math.Round(v * Weights[i], 1)).ToArray();
        }

        /// <summary>
        /// Recomputes D and the PASI score from the visit's saved sub totals, saves them, shows them
        /// and refreshes the header (score and history chart).
        /// </summary>
        public void InitAll()
        {
            ScorePASI pasi;
            using (var dbContext = new eMedDBContext())
            {
                pasi = dbContext.DB.ScorePASIs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                if (pasi != null)
                {
                    var d = Totals(pasi);
                    pasi.total_d_x_zero_one = d[0];
                    pasi.total_d_x_zero_two = d[1];
                    pasi.total_d_x_zero_three = d[2];
                    pasi.total_d_x_zero_four = d[3];
                    // The sum is rounded again because adding rounded doubles can drift; for
                    // example, 0.7 + 0.2 is 0.8999999999999999 before rounding.
                    pasi.final_pasi_score = Math.Round(d.Sum(), 1);
                }
                dbContext.Commit();
            }
            // With no row for the visit, every cell shows 0 and the label shows PASI 0. The D
            // cells are recomputed with Totals, which gives the same values that were just stored.
            int[] c = pasi == null ? new int[4] : new[] { pasi.sub_total_c_head, pasi.sub_total_c_upper_limb, pasi.sub_total_c_trunk, pasi.sub_total_c_lower_limb };
            double[] dt = pasi == null ? new double[4] : Totals(pasi);
            for (int i = 0; i < 4; i++)
            {
                m_subTotal[i].Text = c[i].ToString();
                m_total[i].Text = dt[i].ToString();
            }
            m_pasiLB.Text = "PASI = D1 + D2 + D3 + D4 = " + (pasi == null ? 0 : pasi.final_pasi_score);
            // The header is refreshed only after the commit above, so the new final score is
            // already saved when the header reloads.
            if (PASIHeaderWithChart != null)
            {
                PASIHeaderWithChart.EncounterId = EncounterId;
                PASIHeaderWithChart.InitAll();
            }
        }
    }
}
