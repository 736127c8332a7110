/*
 * Shows and edits the twelve plaque scores (erythema, induration and scaling for head, upper
 * limbs, trunk and lower limbs) of one visit's PASI row. InitAll loads the row matched by
 * EncounterId and ShowPASI writes it into the boxes along with the four per-region sums. Each edit
 * goes through OnScoreTextChanged, which accepts only integers 0 to 4. SaveScore then writes all
 * twelve boxes and the sums in one commit, reloads through InitAll and notifies Parent.
 * EncounterId and Parent must be set before InitAll or any edit.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.PASI
{
    public partial class PlaqueCharacteristics : UserControl
    {
        /// <summary>
        /// True only while ShowPASI writes the boxes, so OnScoreTextChanged ignores those
        /// TextChanged events; without it each loaded value would trigger a save, and the save's
        /// reload would trigger more.
        /// </summary>
        private bool _loading;

        public PlaqueCharacteristics()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Declared without new, so it hides the inherited Control.Parent for code typed as this
        /// class. SaveScore calls it after every successful save, so it must be assigned before the
        /// user edits.
        /// </summary>
        public PASIMain Parent
        {
            get;
            set;
        }


        /// <summary>
        /// Matched against ScorePASI.VisitId when loading and saving, and against ConsultFiles.Id
        /// to find the patient.
        /// </summary>
        public long EncounterId
        {
            get;
            set;
        }


        /// <summary>
        /// The context is disposed before ShowPASI runs, so only the loaded entity's values are
        /// used; pasi is null when the visit has no row yet.
        /// </summary>
        public void InitAll()
        {
            ScorePASI pasi = null;
            using (eMedDBContext dbContext = new eMedDBContext())
            {
                var db = dbContext.DB;
                pasi = db.ScorePASIs.Where(i => i.VisitId == EncounterId).FirstOrDefault();

            }
            ShowPASI(pasi);
        }

        private void ShowPASI(ScorePASI pasi)
        {
            // With no saved row for this visit, the boxes show a new row's zeros. Nothing is saved
            // while they are filled.
            if (pasi == null)
                pasi = new ScorePASI();
            // The sums below are recomputed from the twelve fields, not read from the stored
            // lesion_sum columns.
            _loading = true;
            m_erythemaHead.Text = pasi.erythema_head.ToString();
            m_erythemaLowerLimbs.Text = pasi.erythema_lower_limb.ToString();
            m_erythemaTrunk.Text = pasi.erythema_trunk.ToString();
            m_erythemaUpperLimbs.Text = pasi.erythema_upper_limb.ToString();
            m_indurationHead.Text = pasi.induration_head.ToString();
            m_indurationLowerLimbs.Text = pasi.induration_lower_limb.ToString();
            m_indurationTrunk.Text = pasi.induration_trunk.ToString();
            m_indurationUpperLimbs.Text = pasi.induration_upper_limb.ToString();
            m_scalingHead.Text = pasi.scaling_head.ToString();
            m_scalingLowerLimbs.Text = pasi.scaling_lower_limb.ToString();
            m_scalingTrunk.Text = pasi.scaling_trunk.ToString();
            m_scalingUpperLimbs.Text = pasi.scaling_upper_limb.ToString();
            // For example, erythema 2, induration 3 and scaling 1 show "6".
            m_lesionSumScoreHead.Text = (pasi.erythema_head + pasi.induration_head + pasi.scaling_head).ToString();
            m_lesionScoreSumLowerLimbs.Text = (pasi.erythema_lower_limb + pasi.induration_lower_limb + pasi.scaling_lower_limb).ToString();
            m_lesionScoreSumTrunk.Text = (pasi.erythema_trunk + pasi.induration_trunk + pasi.scaling_trunk).ToString();
            m_lesionSumScoreUpperLimbs.Text = (pasi.erythema_upper_limb + pasi.induration_upper_limb + pasi.scaling_upper_limb).ToString();
            _loading = false;


        }

        /// <summary>
        /// Any parse failure, such as empty text, letters or a number beyond int range, yields 0,
        /// so a cleared box is saved as 0.
        /// </summary>
        private int GetValue(string value)
        {
            string strvalue = value;
            int intVal = 0;
            try
            {
                intVal = int.Parse(strvalue);
            }
            catch (Exception)
            {
                return 0;
            }
            return intVal;
        }

        /// <summary>
        /// Every box is read, not only the one that changed, so the row always mirrors the whole
        /// screen.
        /// </summary>
        private void SaveScore()
        {
            ScorePASI pasi = null;
            using (eMedDBContext dbContext = new eMedDBContext())
            {
                var db = dbContext.DB;
                pasi = db.ScorePASIs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                long pid = db.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;
                // A row is created only on the first save for a visit and is bound to the visit
                // and its patient.
                if (pasi == null)
                {
                    
                    pasi = new ScorePASI();
                    pasi.VisitId = EncounterId;
                    pasi.PatientId =pid ;
                    db.ScorePASIs.Add(pasi);

                }
                pasi.erythema_head = GetValue(m_erythemaHead.Text);
                pasi.erythema_lower_limb = GetValue(m_erythemaLowerLimbs.Text);
                pasi.erythema_trunk = GetValue(m_erythemaTrunk.Text);
                pasi.erythema_upper_limb = GetValue(m_erythemaUpperLimbs.Text);
                pasi.induration_head = GetValue(m_indurationHead.Text);
                pasi.induration_lower_limb = GetValue(m_indurationLowerLimbs.Text);
                pasi.induration_trunk = GetValue(m_indurationTrunk.Text);
                pasi.induration_upper_limb = GetValue(m_indurationUpperLimbs.Text);
                pasi.scaling_head = GetValue(m_scalingHead.Text);
                pasi.scaling_lower_limb = GetValue(m_scalingLowerLimbs.Text);
                pasi.scaling_trunk = GetValue(m_scalingTrunk.Text);
                pasi.scaling_upper_limb = GetValue(m_scalingUpperLimbs.Text);
                // The sums are taken from the fields assigned just above, so they must stay after
                // those assignments.
                pasi.lesion_sum_score_head = this.calculateLesionScoreHead(pasi);
                pasi.lesion_sum_score_lower_limb = this.calculateLesionScoreLowerLimb(pasi);
                pasi.lesion_sum_score_trunk = this.calculateLesionScoreTrunk(pasi);
                pasi.lesion_sum_score_upper_limb = this.calculateLesionScoreUpperLimb(pasi);
                  dbContext.Commit();
            }

            // Reloading refreshes the read-only sum boxes; ShowPASI raises _loading, so rewriting
            // the boxes does not save again.
            InitAll();
            Parent.PlagueCharScoreChanged();

        }

        private int calculateLesionScoreHead(ScorePASI pasi)
        {
            return pasi.erythema_head + pasi.induration_head + pasi.scaling_head;
        }

        private int calculateLesionScoreLowerLimb(ScorePASI pasi)
        {
            return pasi.erythema_lower_limb + pasi.induration_lower_limb + pasi.scaling_lower_limb;
        }

        private int calculateLesionScoreTrunk(ScorePASI pasi)
        {
            return pasi.erythema_trunk + pasi.induration_trunk + pasi.scaling_trunk;
        }

        private int calculateLesionScoreUpperLimb(ScorePASI pasi)
        {
            return pasi.erythema_upper_limb + pasi.induration_upper_limb + pasi.scaling_upper_limb;
        }

        /// <summary>
        /// Runs on each keystroke in a score box, so a valid digit is saved at once.
        /// </summary>
        private void OnScoreTextChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            var textBox = (ComponentFactory.Krypton.Toolkit.KryptonTextBox)sender;
            string strvalue = textBox.Text;
            int intVal = 0;
            try
            {
                intVal = int.Parse(strvalue); ;
            }
            catch (Exception)
            {
                // Non-numeric text clears the box without saving, leaving the stored value
                // unchanged.
                textBox.Focus();
                textBox.Text = "";
                return;
                
            }
            // Bounds are inclusive: typing 5 shows the message and clears the box without saving,
            // while 4 is saved.
            if (intVal < 0 || intVal > 4)
            {
                MessageBox.Show("Score must be betwen 0-4");
                textBox.Text = "";
                textBox.Focus();
                
                return;
            }
            else
                SaveScore();

        }
    }
}
