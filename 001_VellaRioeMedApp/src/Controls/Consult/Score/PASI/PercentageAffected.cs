/*
 * Handles the PASI area step for one visit. For each region it shows the lesion sum A from the
 * saved erythema, induration and scaling grades, a band picker for the area score B, and C = A x
 * B. InitAll loads the visit's ScorePASI row; a band change loads the row or creates it. Both
 * paths run Compute, commit, redisplay through Show and then call BodySurfaceArea.InitAll, which
 * rereads the committed sub totals to work out D and the PASI score. The _loading flag stops
 * Show's own band changes from being treated as user edits.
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
    /// PASI area step: the % of each region affected is chosen as a band that gives the area
    /// score B (0 none, 1 under 10%, 2 10-29%, 3 30-49%, 4 50-69%, 5 70-89%, 6 90-100%); the
    /// region's sub total C is the lesion score sum A (erythema + induration + scaling) times B.
    /// </summary>
    public partial class PercentageAffected : UserControl
    {
        /// <summary>
        /// The item index is the area score itself: Show selects index B, and HandleAreaChanged
        /// saves the selected index as B. The seven bands must therefore stay in order from 0 to 6.
        /// </summary>
        private static readonly string[] Bands = { "0 (none)", "1 (< 10%)", "2 (10-29%)", "3 (30-49%)", "4 (50-69%)", "5 (70-89%)", "6 (90-100%)" };

        private readonly KryptonTextBox[] m_lesion = new KryptonTextBox[4];
        private readonly KryptonComboBox[] m_area = new KryptonComboBox[4];
        private readonly KryptonTextBox[] m_subTotal = new KryptonTextBox[4];
        /// <summary>
        /// Set while Show fills the controls. Setting SelectedIndex raises SelectedIndexChanged, so
        /// without this flag each display would save again and call Show again, in a loop.
        /// </summary>
        private bool _loading;

        public PercentageAffected()
        {
            InitializeComponent();
            for (int i = 0; i < 4; i++)
            {
                // Uses the same x positions as BodySurfaceArea (260, 340, 420, 500), so the
                // columns of the two panels match region by region.
                int x = 260 + i * 80;
                kryptonPanel1.Controls.Add(new KryptonLabel { Text = BodySurfaceArea.Regions[i], Location = new Point(x, 6) });
                m_lesion[i] = Cell(x, 30);
                var cb = new KryptonComboBox { Location = new Point(x, 56), Size = new Size(75, 21), DropDownStyle = ComboBoxStyle.DropDownList, DropDownWidth = 100 };
                cb.Items.AddRange(Bands);
                cb.SelectedIndexChanged += HandleAreaChanged;
                kryptonPanel1.Controls.Add(cb);
                m_area[i] = cb;
                m_subTotal[i] = Cell(x, 84);
            }
            kryptonPanel1.Controls.Add(new KryptonLabel { Text = "Lesion Score Sum (A)", Location = new Point(7, 30) });
            kryptonPanel1.Controls.Add(new KryptonLabel { Text = "Area Score (B) : % of region affected", Location = new Point(7, 56) });
            kryptonPanel1.Controls.Add(new KryptonLabel { Text = "Sub Total (C) = A x B", Location = new Point(7, 84) });
        }

        private KryptonTextBox Cell(int x, int y)
        {
            var t = new KryptonTextBox { Location = new Point(x, y), Size = new Size(73, 20), ReadOnly = true };
            kryptonPanel1.Controls.Add(t);
            return t;
        }

        public long EncounterId { get; set; }

        public BodySurfaceArea BodySurfaceArea { get; set; }

        /// <summary>
        /// A for each region is the sum of its three grades; for example, erythema 2, induration 3
        /// and scaling 1 on the head give 6.
        /// </summary>
        private static int[] Lesions(ScorePASI p)
        {
            return new[] { p.erythema_head + p.induration_head + p.scaling_head,
                p.erythema_upper_limb + p.induration_upper_limb + p.scaling_upper_limb,
                p.erythema_trunk + p.induration_trunk + p.scaling_trunk,
                p.erythema_lower_limb + p.induration_lower_limb + p.scaling_lower_limb };
        }

        private static int[] Areas(ScorePASI p)
        {
            return new[] { p.area_score_head, p.area_score_upper_limb, p.area_score_trunk, p.area_score_lower_limb };
        }

        /// <summary>
        /// Stores the area scores and derives the lesion sums and sub totals from the saved grades.
        /// </summary>
        private static void Compute(ScorePASI p, int[] area)
        {
            // Lesion sums come from the grades already on the row, so only the area scores come
            // from the caller. With head A = 6 and band 2, the head sub total C is 12.
            var a = Lesions(p);
            p.area_score_head = area[0];
            p.area_score_upper_limb = area[1];
            p.area_score_trunk = area[2];
            p.area_score_lower_limb = area[3];
            p.lesion_sum_score_head = a[0];
            p.lesion_sum_score_upper_limb = a[1];
            p.lesion_sum_score_trunk = a[2];
            p.lesion_sum_score_lower_limb = a[3];
            p.sub_total_c_head = a[0] * area[0];
            p.sub_total_c_upper_limb = a[1] * area[1];
            p.sub_total_c_trunk = a[2] * area[2];
            p.sub_total_c_lower_limb = a[3] * area[3];
        }

        /// <summary>
        /// Reloads the visit's row (after a change of the plaque grades, too), recomputes the sub
        /// totals and passes on to the body surface area step.
        /// </summary>
        public void InitAll()
        {
            ScorePASI pasi;
            using (var dbContext = new eMedDBContext())
            {
                pasi = dbContext.DB.ScorePASIs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                // Areas(pasi) passes back the saved bands, so this only refreshes A and C from the
                // current grades. When there is no row, nothing is written.
                if (pasi != null) Compute(pasi, Areas(pasi));
                dbContext.Commit();
            }
            Show(pasi);
            // Called after the commit, so the body surface area step, which opens its own context,
            // reads the sub totals just saved.
            if (BodySurfaceArea != null) BodySurfaceArea.InitAll();
        }

        private void Show(ScorePASI pasi)
        {
            _loading = true;
            // A missing row is replaced by a new ScorePASI, so the same display code runs with the
            // defaults of a new row.
            var p = pasi ?? new ScorePASI();
            var a = Lesions(p);
            var b = Areas(p);
            for (int i = 0; i < 4; i++)
            {
                m_lesion[i].Text = a[i].ToString();
                // Clamped to 0-6 because the combo has seven items and an out-of-range
                // SelectedIndex throws. The sub total next to it is computed from the saved value.
                m_area[i].SelectedIndex = Math.Max(0, Math.Min(6, b[i]));
                m_subTotal[i].Text = (a[i] * b[i]).ToString();
            }
            _loading = false;
        }

        private void HandleAreaChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            ScorePASI pasi;
            using (var dbContext = new eMedDBContext())
            {
                var db = dbContext.DB;
                pasi = db.ScorePASIs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                // When the visit has no PASI row yet, one is created and linked to the patient of
                // the visit's consult file, so the first band choice starts the record.
                if (pasi == null)
                {
                    pasi = new ScorePASI();
                    pasi.VisitId = EncounterId;
                    pasi.PatientId = db.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;
                    db.ScorePASIs.Add(pasi);
                }
                // All four bands are read from the combos, not only the one that changed. A combo
                // with nothing selected (index -1) counts as 0.
                Compute(pasi, m_area.Select(i => Math.Max(0, i.SelectedIndex)).ToArray());
                dbContext.Commit();
            }
            Show(pasi);
            if (BodySurfaceArea != null) BodySurfaceArea.InitAll();
        }
    }
}
