/*
 * Records manual muscle test scores for one encounter in one of two modes, chosen by the MMT8 and
 * MMT24 radio buttons. A mode click enables that mode's boxes and calls Reload, which fetches the
 * stored row whose other mode's total is zero and passes it to ShowMMT to fill the boxes. Each box
 * edit goes through OnScoreTextChanged, which accepts only whole numbers 0-10 and then calls
 * SaveScore. SaveScore rereads the row, copies every box into it, stores the mode's total,
 * commits, and reports the row to Parent. EncounterId and Parent must be set before InitAll runs.
 * m_suppressSave is shared by ShowMMT and OnScoreTextChanged.
 */
using System;
using System.Linq;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.MMT
{
    public partial class MMTMuscleGroups : UserControl
    {
        public MMTMuscleGroups()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only while ShowMMT fills the boxes from a blank ScoreMMT, so those "0" values do
        /// not create a database row.
        /// </summary>
        private bool m_suppressSave;

        /// <summary>
        /// Used both as the ScoreMMT VisitId and as the ConsultFiles Id that yields the patient id.
        /// </summary>
        public long EncounterId { get; set; }

        /// <summary>
        /// Hides Control.Parent, so Parent in this class means this MMTMain, not the containing
        /// control; SaveScore calls its ScoreChanged after every commit.
        /// </summary>
        public MMTMain Parent { get; set; }

        public void InitAll()
        {
            // Setting Checked does not raise Click, so the MMT8 handler is invoked directly to set
            // the enabled boxes and load data.
            m_checkMMT8.Checked = true;
            HandleMMTClicked(null, null);
        }

        private void Reload()
        {
            ScoreMMT score = null;
            using(eMedDBContext ctx = new eMedDBContext())
            {
                eMedEntities db = ctx.DB;
                // The mode is told apart by which total is zero: an MMT8 row keeps score_mmt24 at
                // 0 and an MMT24 row keeps score_mmt8 at 0. This must match the selection in
                // SaveScore, or edits would go to a different row than the one shown.
                if(m_checkMMT8.Checked)
                {
                    score = (from i in db.ScoreMMTs where i.VisitId == EncounterId && i.score_mmt24 == 0 select i).FirstOrDefault();
                }else
                {
                    score = (from i in db.ScoreMMTs where i.VisitId == EncounterId && i.score_mmt8 == 0 select i).FirstOrDefault();
                }
            }
            // Runs after the context is disposed; ShowMMT only reads the entity's fields.
            ShowMMT(score);
        }

        private void ShowMMT(ScoreMMT mmt)
        {
            // With no stored row, a new ScoreMMT is shown instead, so each box shows its field's
            // default and the last mode's values do not linger.
            if (mmt == null)
            {
                mmt = new ScoreMMT();
                m_suppressSave = true;
            } 

            // Each Text assignment below raises TextChanged, so OnScoreTextChanged runs per box
            // and, for any value 0-10, calls SaveScore unless no row was stored. Showing a stored
            // row therefore writes it back under the current mode.
            m_neckFlexorsAxial.Text = mmt.ax_neck_flx.ToString();
            m_neckExtensorsAxial.Text = mmt.ax_neck_ext.ToString();

            m_shoulderElevatorsLeft.Text = mmt.px_sldr_elev_left.ToString();
            m_shoulderElevatorsRight.Text = mmt.px_sldr_elev_right.ToString();

            m_shoulderAbductorsLeft.Text = mmt.px_sldr_abd_left.ToString();
            m_shoulderAbductorsRight.Text = mmt.px_sldr_abd_right.ToString();

            m_elbowFlexorsLeft.Text = mmt.px_elb_flx_left.ToString();
            m_elbowFlexorRight.Text = mmt.px_elb_flx_right.ToString();

            m_hipExtensorsLeft.Text = mmt.px_hip_ext_left.ToString();
            m_hipExtensorsRight.Text = mmt.px_hip_ext_right.ToString();

            m_hipAbductorsLeft.Text = mmt.px_hip_abdctr_left.ToString();
            m_hipAbductorsRight.Text = mmt.px_hip_abdctr_right.ToString();

            m_hipFlexorsLeft.Text = mmt.px_hip_flx_left.ToString();
            m_hipFlexorsRight.Text = mmt.px_hip_flx_right.ToString();

            m_KneeFlexorsLeft.Text = mmt.px_knee_flx_left.ToString();
            m_kneeFlexorsRight.Text = mmt.px_knee_flx_right.ToString();

            m_kneeExtensorsLeft.Text = mmt.px_knee_ext_left.ToString();
            m_kneeExtensorsRight.Text = mmt.px_knee_ext_right.ToString();

            m_wristExtensorsLeft.Text = mmt.dist_wrist_ext_left.ToString();
            m_wristExtensorsRight.Text = mmt.dist_wrist_ext_right.ToString();

            m_wirstFlexorsLeft.Text = mmt.dist_wrist_flx_left.ToString();
            m_wirstFlexorsRight.Text = mmt.dist_wrist_flx_right.ToString();

            m_AnkleDorsiFlexorsLeft.Text = mmt.dist_ankle_dorsiflx_left.ToString();
            m_ankleDorsiFlexorsRight.Text = mmt.dist_ankle_dorsiflx_right.ToString();

            m_anklePlantersFlexorsLeft.Text = mmt.dist_ankle_plantar_flx_left.ToString();
            m_anklePlantersFlexorsRight.Text = mmt.dist_ankle_plantar_flx_right.ToString();

            m_suppressSave = false;
        }

        /// <summary>
        /// Turns box text into a score: "7" gives 7, " 7" gives 7 because Parse allows surrounding
        /// spaces, and "", "abc" or a number past the int range give 0. It does not check the 0-10
        /// range; OnScoreTextChanged does that before a save.
        /// </summary>
        private int GetValue(string value)
        {
            string input = value;
            int rs = 0;
            try{
                rs = Int32.Parse(input);
            }catch(Exception)
            {
                return 0;
            }
            return rs;
        }

        /// <summary>
        /// Rereads the row on each call instead of keeping it, so each edit opens a context, finds
        /// or creates the row, writes all fields and commits.
        /// </summary>
        private void SaveScore()
        {
            ScoreMMT score = null;
            using (eMedDBContext ctx = new eMedDBContext())
            {
                eMedEntities db = ctx.DB;
                if (m_checkMMT24.Checked)
                {
                    score = (from i in db.ScoreMMTs where i.VisitId == EncounterId && i.score_mmt8 == 0 select i).FirstOrDefault();
                }
                else
                {
                    score = (from i in db.ScoreMMTs where i.VisitId == EncounterId && i.score_mmt24 == 0 select i).FirstOrDefault();
                }
                // The patient id is only needed for a new row but is read on every save.
                long PatientId = (from i in db.ConsultFiles where i.Id == EncounterId select i).FirstOrDefault().P_id;

                if (score == null)
                {
                    score = new ScoreMMT();

                    score.VisitId = EncounterId;
                    score.PatientId = PatientId;
                    db.ScoreMMTs.Add(score);
                }

                // All 26 fields are copied, including boxes disabled in MMT8 mode, so a row holds
                // whatever those boxes show.
                score.ax_neck_flx = GetValue(m_neckFlexorsAxial.Text);
                score.ax_neck_ext = GetValue(m_neckExtensorsAxial.Text);

                score.px_sldr_elev_left = GetValue(m_shoulderElevatorsLeft.Text);
                score.px_sldr_elev_right = GetValue(m_shoulderElevatorsRight.Text);

                score.px_sldr_abd_left = GetValue(m_shoulderAbductorsLeft.Text);
                score.px_sldr_abd_right = GetValue(m_shoulderAbductorsRight.Text);

                score.px_elb_flx_left = GetValue(m_elbowFlexorsLeft.Text);
                score.px_elb_flx_right = GetValue(m_elbowFlexorRight.Text);

                score.px_hip_ext_left = GetValue(m_hipExtensorsLeft.Text);
                score.px_hip_ext_right = GetValue(m_hipExtensorsRight.Text);

                score.px_hip_abdctr_left = GetValue(m_hipAbductorsLeft.Text);
                score.px_hip_abdctr_right = GetValue(m_hipAbductorsRight.Text);

                score.px_hip_flx_left = GetValue(m_hipFlexorsLeft.Text);
                score.px_hip_flx_right = GetValue(m_hipFlexorsRight.Text);

                score.px_knee_flx_left = GetValue(m_KneeFlexorsLeft.Text);
                score.px_knee_flx_right = GetValue(m_kneeFlexorsRight.Text);

                score.px_knee_ext_left = GetValue(m_kneeExtensorsLeft.Text);
                score.px_knee_ext_right = GetValue(m_kneeExtensorsRight.Text);

                score.dist_wrist_ext_left = GetValue(m_wristExtensorsLeft.Text);
                score.dist_wrist_ext_right = GetValue(m_wristExtensorsRight.Text);

                score.dist_wrist_flx_left = GetValue(m_wirstFlexorsLeft.Text);
                score.dist_wrist_flx_right = GetValue(m_wirstFlexorsRight.Text);

                score.dist_ankle_dorsiflx_left = GetValue(m_AnkleDorsiFlexorsLeft.Text);
                score.dist_ankle_dorsiflx_right = GetValue(m_ankleDorsiFlexorsRight.Text);

                score.dist_ankle_plantar_flx_left = GetValue(m_anklePlantersFlexorsLeft.Text);
                score.dist_ankle_plantar_flx_right = GetValue(m_anklePlantersFlexorsRight.Text);

                // Only the current mode's total is set; the other is forced to 0 so Reload and the
                // next SaveScore find this row for this mode again.
                if (m_checkMMT8.Checked)
                {
                    score.score_mmt24 = 0;
                    score.score_mmt8 = CalculateMMT8(score);
                }
                else
                {
                    score.score_mmt8 = 0;
                    score.score_mmt24 = CalculateMMT24(score);
                }

                ctx.Commit();
            }
            // Passes the entity after its context is disposed; the receiver gets the values just
            // committed.
            Parent.ScoreChanged(score);
        }

        /// <summary>
        /// Sums the eight boxes CheckMMT8 enables: neck flexors plus seven right-side groups. With
        /// every box at 10 the total is 8 × 10 = 80; with neck flexors 5 and the rest 10 it is 75.
        /// </summary>
        private int CalculateMMT8(ScoreMMT mmt)
        {
            return mmt.ax_neck_flx + mmt.px_sldr_abd_right + mmt.px_elb_flx_right + mmt.px_hip_abdctr_right + mmt.px_hip_ext_right + mmt.px_knee_ext_right + mmt.dist_wrist_ext_right + mmt.dist_ankle_dorsiflx_right;
        }

        /// <summary>
        /// Sums all 26 fields, both sides of each limb group plus both neck groups. With every box
        /// at 10 the total is 26 × 10 = 260.
        /// </summary>
        private int CalculateMMT24(ScoreMMT mmt)
        {
            return mmt.ax_neck_flx + mmt.ax_neck_ext + mmt.px_sldr_elev_left + mmt.px_sldr_elev_right + mmt.px_sldr_abd_left + mmt.px_sldr_abd_right + mmt.px_elb_flx_left + mmt.px_elb_flx_right + mmt.px_hip_ext_left + mmt.px_hip_ext_right + mmt.px_hip_abdctr_left + mmt.px_hip_abdctr_right + mmt.px_hip_flx_left + mmt.px_hip_flx_right + mmt.px_knee_flx_left + mmt.px_knee_flx_right + mmt.px_knee_ext_left + mmt.px_knee_ext_right + mmt.dist_wrist_ext_left + mmt.dist_wrist_ext_right + mmt.dist_wrist_flx_left + mmt.dist_wrist_flx_right + mmt.dist_ankle_dorsiflx_left + mmt.dist_ankle_dorsiflx_right + mmt.dist_ankle_plantar_flx_left + mmt.dist_ankle_plantar_flx_right;
        }

        private void OnScoreTextChanged(object sender, EventArgs e)
        {
            // Only the designer's text boxes are wired to this handler, so the cast holds for
            // every sender.
            var edit = (ComponentFactory.Krypton.Toolkit.KryptonTextBox)sender;
            string value = edit.Text;
            int inval = 0;
            // Empty or non-numeric text, such as after the user deletes a digit, ends here without
            // a save. Clearing the box raises TextChanged again, but parsing "" fails, and setting
            // "" on an empty box raises no further event, so the recursion stops.
            try
            {
                inval = Int32.Parse(value);
            }
            catch (Exception)
            {
                edit.Focus();
                edit.Text = "";
                return ;
            }
            // An out-of-range entry like 11 shows a message and clears the box; the clear comes
            // back through the parse-failure path above, so nothing is saved and the stored value
            // remains.
            if (inval < 0 || inval > 10)
            {
                MessageBox.Show("Score must be betwen 0-10");
                edit.Text = "";
                edit.Focus();
            }
            else if (!m_suppressSave)
            SaveScore();
        }


        /// <summary>
        /// Enables exactly the eight boxes that CalculateMMT8 sums.
        /// </summary>
        private void CheckMMT8()
        {
            m_neckFlexorsAxial.Enabled = true;
            
            m_shoulderAbductorsRight.Enabled = true;
            m_elbowFlexorRight.Enabled = true;
            m_hipAbductorsRight.Enabled = true;
            m_hipExtensorsRight.Enabled = true;
            m_kneeExtensorsRight.Enabled = true;
            m_wristExtensorsRight.Enabled = true;
            m_ankleDorsiFlexorsRight.Enabled = true;
        }


        /// <summary>
        /// Disables the same eight boxes CheckMMT8 enables.
        /// </summary>
        private void UncheckMMT8()
        {
            m_neckFlexorsAxial.Enabled = false;

            m_shoulderAbductorsRight.Enabled = false;
            m_elbowFlexorRight.Enabled = false;
            m_hipAbductorsRight.Enabled = false;
            m_hipExtensorsRight.Enabled = false;
            m_kneeExtensorsRight.Enabled = false;
            m_wristExtensorsRight.Enabled = false;
            m_ankleDorsiFlexorsRight.Enabled = false;
        }


        /// <summary>
        /// Enables all 26 boxes, those that CalculateMMT24 sums.
        /// </summary>
        private void CheckMMT24()
        {
            m_neckExtensorsAxial.Enabled = true;
            m_neckFlexorsAxial.Enabled = true;

            m_shoulderElevatorsLeft.Enabled = true;
            m_shoulderElevatorsRight.Enabled = true;

            m_shoulderAbductorsLeft.Enabled = true;
            m_shoulderAbductorsRight.Enabled = true;

            m_elbowFlexorsLeft.Enabled = true;
            m_elbowFlexorRight.Enabled = true;

            m_hipExtensorsLeft.Enabled = true;
            m_hipExtensorsRight.Enabled = true;

            m_hipAbductorsLeft.Enabled = true;
            m_hipAbductorsRight.Enabled = true;

            m_hipFlexorsLeft.Enabled = true;
            m_hipFlexorsRight.Enabled = true;

            m_KneeFlexorsLeft.Enabled = true;
            m_kneeFlexorsRight.Enabled = true;

            m_kneeExtensorsLeft.Enabled = true;
            m_kneeExtensorsRight.Enabled = true;

            m_wristExtensorsLeft.Enabled = true;
            m_wristExtensorsRight.Enabled = true;

            m_wirstFlexorsLeft.Enabled = true;
            m_wirstFlexorsRight.Enabled = true;

            m_AnkleDorsiFlexorsLeft.Enabled = true;
            m_ankleDorsiFlexorsRight.Enabled = true;

            m_anklePlantersFlexorsLeft.Enabled = true;
            m_anklePlantersFlexorsRight.Enabled = true;
        }

        /// <summary>
        /// Disables every score box; HandleMMTClicked calls it first so that only the MMT8 boxes
        /// end up enabled.
        /// </summary>
        private void UnCheckMMT24()
        {
            m_neckExtensorsAxial.Enabled = false;
            m_neckFlexorsAxial.Enabled = false;
            
            m_shoulderElevatorsLeft.Enabled = false;
            m_shoulderElevatorsRight.Enabled = false;
            
            m_shoulderAbductorsLeft.Enabled = false;
            m_shoulderAbductorsRight.Enabled = false;

            m_elbowFlexorsLeft.Enabled = false;
            m_elbowFlexorRight.Enabled = false;

            m_hipExtensorsLeft.Enabled = false;
            m_hipExtensorsRight.Enabled = false;

            m_hipAbductorsLeft.Enabled = false;
            m_hipAbductorsRight.Enabled = false;

            m_hipFlexorsLeft.Enabled = false;
            m_hipFlexorsRight.Enabled = false;

            m_KneeFlexorsLeft.Enabled = false;
            m_kneeFlexorsRight.Enabled = false;

            m_kneeExtensorsLeft.Enabled = false;
            m_kneeExtensorsRight.Enabled = false;

            m_wristExtensorsLeft.Enabled = false;
            m_wristExtensorsRight.Enabled = false;

            m_wirstFlexorsLeft.Enabled = false;
            m_wirstFlexorsRight.Enabled = false;

            m_AnkleDorsiFlexorsLeft.Enabled = false;
            m_ankleDorsiFlexorsRight.Enabled = false;

            m_anklePlantersFlexorsLeft.Enabled = false;
            m_anklePlantersFlexorsRight.Enabled = false;
        }
        /// <summary>
        /// Order matters: disabling all boxes before enabling the eight MMT8 ones leaves just those
        /// enabled, and Reload runs last so the boxes it fills already have the right state.
        /// </summary>
        private void HandleMMTClicked(object sender, EventArgs e)
        {
            UnCheckMMT24();
            CheckMMT8();
            Reload();
        }

        private void HandleMMT24Click(object sender, EventArgs e)
        {
            // No disable step is needed because every box is enabled; Reload then reads
            // m_checkMMT8.Checked to pick the MMT24 row.
            CheckMMT24();
            Reload();
        }
    }
}
