/*
 * Lets a user tick tender joints on a body picture for one visit, and keeps the ticks, their count
 * and a summary score row in step with the database. The constructor makes this control the
 * listener for the 68 named hot spots. Each tick change calls OnCheckChange, which runs
 * SaveTender. SaveTender writes all 68 flags to the visit's ScoreDAPSATenderJoint row, recounts
 * them into the disabled count box, copies that count into the visit's ScoreDAPSA row, and ends by
 * calling InitAll. InitAll reloads the flags row, redraws every tick and the count through
 * ShowDAPSA, and asks a linked DAPSAFinal to refresh. EncounterId must be set before InitAll or
 * any tick, because every query keys on it.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    public partial class DAPSATenderJoint : UserControl, IHotSpotListener
    {
        /// <summary>
        /// Visit key. It is matched against VisitId in both score tables and against Id in
        /// ConsultFiles to find the patient. It holds 0 until a caller sets it, so any load or save
        /// made before then looks up visit 0.
        /// </summary>
        public long EncounterId
        {
            get; set;
        }
        /// <summary>
        /// Optional summary control that InitAll refreshes after each load. When it is null,
        /// InitAll only redraws this control.
        /// </summary>
        public DAPSAFinal DAPSAFinal
        {
            get; set;
        }

        /// <summary>
        /// InitializeComponent builds the hot spots with HotSpotListener set to null, so
        /// InitListener has to run after it. Swapping the two calls would leave every spot without
        /// a listener, and ticks would never be saved. No data is loaded here; a caller must set
        /// EncounterId and then call InitAll.
        /// </summary>
        public DAPSATenderJoint()
        {
            InitializeComponent();
            InitListener();
        }

        /// <summary>
        /// Loads the visit's tender-joint row and shows it. SaveTender also calls this as its last
        /// step, so every save ends with a reload from the database and, when one is linked, a
        /// refresh of DAPSAFinal.
        /// </summary>
        public void InitAll()
        {
            ScoreDAPSATenderJoint dapsa = null;

            // Each load opens a short-lived context, and each save block opens its own, so no
            // entity is tracked between calls. The context is disposed before ShowDAPSA runs, so
            // nothing done to the loaded row afterwards is saved.
            using (eMedDBContext context = new eMedDBContext())
            {
                var db = context.DB;
                // FirstOrDefault yields null when the visit has no row yet, and ShowDAPSA then
                // shows every spot unticked with a count of 0. If several rows share the VisitId,
                // only the first one returned is shown.
                dapsa = db.ScoreDAPSATenderJoints.Where(i => i.VisitId == this.EncounterId).FirstOrDefault();
            }

            ShowDAPSA(dapsa);

            //如果关联了DAPSAFinal则刷新下
            if (DAPSAFinal != null)
            {
                //保护防止初始化之时调用本方法
                DAPSAFinal.InitAll();
            }
        }

        /// <summary>
        /// Registers this control as listener on exactly the 68 named joint spots, the same set
        /// that ShowDAPSA, GetCount and SaveTender handle. The numbered hotSpot fields and s on the
        /// outer panel are not registered here and keep the null listener the designer gives them.
        /// A new joint spot needs a line here, in those three methods, and a matching entity field.
        /// </summary>
        private void InitListener()
        {
            m_right_ear.HotSpotListener = this;
            m_left_ear.HotSpotListener = this;
            m_right_shoulder1.HotSpotListener = this;
            m_right_shoulder2.HotSpotListener = this;
            m_left_shoulder1.HotSpotListener = this;
            m_left_shoulder2.HotSpotListener = this;
            m_right_neck.HotSpotListener = this;
            m_left_neck.HotSpotListener = this;
            m_right_elbow.HotSpotListener = this;
            m_left_elbow.HotSpotListener = this;
            m_right_wrist.HotSpotListener = this;
            m_left_wrist.HotSpotListener = this;
            m_right_waist.HotSpotListener = this;
            m_left_waist.HotSpotListener = this;
            m_right_knee.HotSpotListener = this;
            m_left_knee.HotSpotListener = this;
            m_right_ankle.HotSpotListener = this;
            m_left_ankle.HotSpotListener = this;
            m_right_foot.HotSpotListener = this;
            m_left_foot.HotSpotListener = this;
            m_right_thumb_base.HotSpotListener = this;
            m_right_thumb_top.HotSpotListener = this;
            m_right_firstfinger_base.HotSpotListener = this;
            m_right_firstfinger_middle.HotSpotListener = this;
            m_right_firstfinger_top.HotSpotListener = this;
            m_right_secondfinger_base.HotSpotListener = this;
            m_right_secondfinger_middle.HotSpotListener = this;
            m_right_secondfinger_top.HotSpotListener = this;
            m_right_thirdfinger_base.HotSpotListener = this;
            m_right_thirdfinger_middle.HotSpotListener = this;
            m_right_thirdfinger_top.HotSpotListener = this;
            m_right_fourthfinger_base.HotSpotListener = this;
            m_right_fourthfinger_middle.HotSpotListener = this;
            m_right_fourthfinger_top.HotSpotListener = this;
            m_left_thumb_base.HotSpotListener = this;
            m_left_thumb_top.HotSpotListener = this;
            m_left_firstfinger_base.HotSpotListener = this;
            m_left_firstfinger_middle.HotSpotListener = this;
            m_left_firstfinger_top.HotSpotListener = this;
            m_left_secondfinger_base.HotSpotListener = this;
            m_left_secondfinger_middle.HotSpotListener = this;
            m_left_secondfinger_top.HotSpotListener = this;
            m_left_thirdfinger_base.HotSpotListener = this;
            m_left_thirdfinger_middle.HotSpotListener = this;
            m_left_thirdfinger_top.HotSpotListener = this;
            m_left_fourthfinger_base.HotSpotListener = this;
            m_left_fourthfinger_middle.HotSpotListener = this;
            m_left_fourthfinger_top.HotSpotListener = this;
            m_right_leg_thumb_base.HotSpotListener = this;
            m_right_leg_thumb_top.HotSpotListener = this;
            m_right_leg_firstfinger_base.HotSpotListener = this;
            m_right_leg_firstfinger_top.HotSpotListener = this;
            m_right_leg_secondfinger_base.HotSpotListener = this;
            m_right_leg_secondfinger_top.HotSpotListener = this;
            m_right_leg_thirdfinger_base.HotSpotListener = this;
            m_right_leg_thirdfinger_top.HotSpotListener = this;
            m_right_leg_fourthfinger_base.HotSpotListener = this;
            m_right_leg_fourthfinger_top.HotSpotListener = this;
            m_left_leg_thumb_base.HotSpotListener = this;
            m_left_leg_thumb_top.HotSpotListener = this;
            m_left_leg_firstfinger_base.HotSpotListener = this;
            m_left_leg_firstfinger_top.HotSpotListener = this;
            m_left_leg_secondfinger_base.HotSpotListener = this;
            m_left_leg_secondfinger_top.HotSpotListener = this;
            m_left_leg_thirdfinger_base.HotSpotListener = this;
            m_left_leg_thirdfinger_top.HotSpotListener = this;
            m_left_leg_fourthfinger_base.HotSpotListener = this;
            m_left_leg_fourthfinger_top.HotSpotListener = this;
        }

        /// <summary>
        /// Copies each stored flag onto its spot. A value of exactly 1 ticks the spot and any other
        /// value leaves it unticked. The count box is filled from the same entity through GetCount,
        /// so the number shown always matches the ticks shown.
        /// </summary>
        private void ShowDAPSA(ScoreDAPSATenderJoint dapsa)
        {
            // With no row for the visit every tick is cleared.
            if (dapsa == null)
                dapsa = new ScoreDAPSATenderJoint();

            m_right_ear.IsChecked = dapsa.right_ear == 1;
            m_left_ear.IsChecked = dapsa.left_ear == 1;
            m_right_shoulder1.IsChecked = dapsa.right_shoulder1 == 1;
            m_right_shoulder2.IsChecked = dapsa.right_shoulder2 == 1;
            m_left_shoulder1.IsChecked = dapsa.left_shoulder1 == 1;
            m_left_shoulder2.IsChecked = dapsa.left_shoulder2 == 1;
            m_right_neck.IsChecked = dapsa.right_neck == 1;
            m_left_neck.IsChecked = dapsa.left_neck == 1;
            m_right_elbow.IsChecked = dapsa.right_elbow == 1;
            m_left_elbow.IsChecked = dapsa.left_elbow == 1;
            m_right_wrist.IsChecked = dapsa.right_wrist == 1;
            m_left_wrist.IsChecked = dapsa.left_wrist == 1;
            m_right_waist.IsChecked = dapsa.right_waist == 1;
            m_left_waist.IsChecked = dapsa.left_waist == 1;
            m_right_knee.IsChecked = dapsa.right_knee == 1;
            m_left_knee.IsChecked = dapsa.left_knee == 1;
            m_right_ankle.IsChecked = dapsa.right_ankle == 1;
            m_left_ankle.IsChecked = dapsa.left_ankle == 1;
            m_right_foot.IsChecked = dapsa.right_foot == 1;
            m_left_foot.IsChecked = dapsa.left_foot == 1;
            m_right_thumb_base.IsChecked = dapsa.right_thumb_base == 1;
            m_right_thumb_top.IsChecked = dapsa.right_thumb_top == 1;
            m_right_firstfinger_base.IsChecked = dapsa.right_firstfinger_base == 1;
            m_right_firstfinger_middle.IsChecked = dapsa.right_firstfinger_middle == 1;
            m_right_firstfinger_top.IsChecked = dapsa.right_firstfinger_top == 1;
            m_right_secondfinger_base.IsChecked = dapsa.right_secondfinger_base == 1;
            m_right_secondfinger_middle.IsChecked = dapsa.right_secondfinger_middle == 1;
            m_right_secondfinger_top.IsChecked = dapsa.right_secondfinger_top == 1;
            m_right_thirdfinger_base.IsChecked = dapsa.right_thirdfinger_base == 1;
            m_right_thirdfinger_middle.IsChecked = dapsa.right_thirdfinger_middle == 1;
            m_right_thirdfinger_top.IsChecked = dapsa.right_thirdfinger_top == 1;
            m_right_fourthfinger_base.IsChecked = dapsa.right_fourthfinger_base == 1;
            m_right_fourthfinger_middle.IsChecked = dapsa.right_fourthfinger_middle == 1;
            m_right_fourthfinger_top.IsChecked = dapsa.right_fourthfinger_top == 1;
            m_left_thumb_base.IsChecked = dapsa.left_thumb_base == 1;
            m_left_thumb_top.IsChecked = dapsa.left_thumb_top == 1;
            m_left_firstfinger_base.IsChecked = dapsa.left_firstfinger_base == 1;
            m_left_firstfinger_middle.IsChecked = dapsa.left_firstfinger_middle == 1;
            m_left_firstfinger_top.IsChecked = dapsa.left_firstfinger_top == 1;
            m_left_secondfinger_base.IsChecked = dapsa.left_secondfinger_base == 1;
            m_left_secondfinger_middle.IsChecked = dapsa.left_secondfinger_middle == 1;
            m_left_secondfinger_top.IsChecked = dapsa.left_secondfinger_top == 1;
            m_left_thirdfinger_base.IsChecked = dapsa.left_thirdfinger_base == 1;
            m_left_thirdfinger_middle.IsChecked = dapsa.left_thirdfinger_middle == 1;
            m_left_thirdfinger_top.IsChecked = dapsa.left_thirdfinger_top == 1;
            m_left_fourthfinger_base.IsChecked = dapsa.left_fourthfinger_base == 1;
            m_left_fourthfinger_middle.IsChecked = dapsa.left_fourthfinger_middle == 1;
            m_left_fourthfinger_top.IsChecked = dapsa.left_fourthfinger_top == 1;
            m_right_leg_thumb_base.IsChecked = dapsa.right_leg_thumb_base == 1;
            m_right_leg_thumb_top.IsChecked = dapsa.right_leg_thumb_top == 1;
            m_right_leg_firstfinger_base.IsChecked = dapsa.right_leg_firstfinger_base == 1;
            m_right_leg_firstfinger_top.IsChecked = dapsa.right_leg_firstfinger_top == 1;
            m_right_leg_secondfinger_base.IsChecked = dapsa.right_leg_secondfinger_base == 1;
            m_right_leg_secondfinger_top.IsChecked = dapsa.right_leg_secondfinger_top == 1;
            m_right_leg_thirdfinger_base.IsChecked = dapsa.right_leg_thirdfinger_base == 1;
            m_right_leg_thirdfinger_top.IsChecked = dapsa.right_leg_thirdfinger_top == 1;
            m_right_leg_fourthfinger_base.IsChecked = dapsa.right_leg_fourthfinger_base == 1;
            m_right_leg_fourthfinger_top.IsChecked = dapsa.right_leg_fourthfinger_top == 1;
            m_left_leg_thumb_base.IsChecked = dapsa.left_leg_thumb_base == 1;
            m_left_leg_thumb_top.IsChecked = dapsa.left_leg_thumb_top == 1;
            m_left_leg_firstfinger_base.IsChecked = dapsa.left_leg_firstfinger_base == 1;
            m_left_leg_firstfinger_top.IsChecked = dapsa.left_leg_firstfinger_top == 1;
            m_left_leg_secondfinger_base.IsChecked = dapsa.left_leg_secondfinger_base == 1;
            m_left_leg_secondfinger_top.IsChecked = dapsa.left_leg_secondfinger_top == 1;
            m_left_leg_thirdfinger_base.IsChecked = dapsa.left_leg_thirdfinger_base == 1;
            m_left_leg_thirdfinger_top.IsChecked = dapsa.left_leg_thirdfinger_top == 1;
            m_left_leg_fourthfinger_base.IsChecked = dapsa.left_leg_fourthfinger_base == 1;
            m_left_leg_fourthfinger_top.IsChecked = dapsa.left_leg_fourthfinger_top == 1;

            // For a row with only right_ear and left_knee set to 1, GetCount returns 2 and the box
            // shows "2".
            this.m_jointTenderValue.Text = this.GetCount(dapsa).ToString() ?? "";
        }

        /// <summary>
        /// IHotSpotListener callback for any registered spot. The sender is cast to HotSpot, so a
        /// sender of any other type throws InvalidCastException. Which spot changed does not affect
        /// the save, because SaveTender rewrites all 68 flags from the current ticks.
        /// </summary>
        public void OnCheckChange(object sender, bool isChecked)
        {
            //判断哪个hotspot
            HotSpot h = (HotSpot)sender;
            string textname = h.Name;

            SaveTender();
        }

        /// <summary>
        /// Counts how many of the 68 joint fields equal 1, giving a result from 0 to 68, the range
        /// named in the designer's label. A field holding any other value, such as 2, adds nothing.
        /// For example, right_ear = 1, left_shoulder1 = 1, left_leg_thumb_top = 1 and every other
        /// field 0 gives 3. These checks must cover the same fields that SaveTender writes, or the
        /// stored count and the ticks will disagree.
        /// </summary>
        private int GetCount(ScoreDAPSATenderJoint joint)
        {
            int count = 0;
            if (joint.right_ear == 1)
            {
                count = count + 1;
            }
            if (joint.left_ear == 1)
            {
                count = count + 1;
            }
            if (joint.right_shoulder1 == 1)
            {
                count = count + 1;
            }
            if (joint.right_shoulder2 == 1)
            {
                count = count + 1;
            }
            if (joint.left_shoulder1 == 1)
            {
                count = count + 1;
            }
            if (joint.left_shoulder2 == 1)
            {
                count = count + 1;
            }
            if (joint.right_neck == 1)
            {
                count = count + 1;
            }
            if (joint.left_neck == 1)
            {
                count = count + 1;
            }
            if (joint.right_elbow == 1)
            {
                count = count + 1;
            }
            if (joint.left_elbow == 1)
            {
                count = count + 1;
            }
            if (joint.right_wrist ==1)
            {
                count = count + 1;
            }
            if(joint.left_wrist == 1)
            {
                count = count + 1;
            }
            if (joint.right_waist == 1)
            {
                count = count + 1;
            }
            if(joint.left_waist ==1)
            {
                count = count + 1;
            }
            if(joint.right_knee == 1)
            {
                count = count + 1;
            }
            if(joint.left_knee ==1)
            {
                count = count + 1;
            }
            if(joint.right_ankle==1)
            {
                count = count + 1;
            }
            if(joint.left_ankle==1)
            {
                count = count + 1;
            }
            if(joint.right_foot==1)
            {
                count = count + 1;
            }
            if(joint.left_foot==1)
            {
                count = count + 1;
            }
            if(joint.right_thumb_base==1)
            {
                count = count + 1;
            }
            if(joint.right_thumb_top==1)
            {
                count = count + 1;
            }
            if(joint.right_firstfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.right_firstfinger_middle==1)
            {
                count = count + 1;
            }
            if(joint.right_firstfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.right_secondfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.right_secondfinger_middle==1)
            {
                count = count + 1;
            }
            if(joint.right_secondfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.right_thirdfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.right_thirdfinger_middle==1)
            {
                count = count + 1;
            }
            if(joint.right_thirdfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.right_fourthfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.right_fourthfinger_middle==1)
            {
                count = count + 1;
            }
            if(joint.right_fourthfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.left_thumb_base==1)
            {
                count = count + 1;
            }
            if(joint.left_thumb_top==1)
            {
                count = count + 1;
            }
            if(joint.left_firstfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.left_firstfinger_middle==1)
            {
                count = count + 1;
            }
            if(joint.left_firstfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.left_secondfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.left_secondfinger_middle==1)
            {
                count = count + 1;
            }
            if(joint.left_secondfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.left_thirdfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.left_thirdfinger_middle==1)
            {
                count = count + 1;
            }
            if(joint.left_thirdfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.left_fourthfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.left_fourthfinger_middle==1)
            {
                count = count + 1;
            }
            if(joint.left_fourthfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.right_leg_thumb_base==1)
            {
                count = count + 1;
            }
            if(joint.right_leg_thumb_top==1)
            {
                count = count + 1;
            }
            if(joint.right_leg_firstfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.right_leg_firstfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.right_leg_secondfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.right_leg_secondfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.right_leg_thirdfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.right_leg_thirdfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.right_leg_fourthfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.right_leg_fourthfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.left_leg_thumb_base==1)
            {
                count = count + 1;
            }
            if(joint.left_leg_thumb_top==1)
            {
                count = count + 1;
            }
            if(joint.left_leg_firstfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.left_leg_firstfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.left_leg_secondfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.left_leg_secondfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.left_leg_thirdfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.left_leg_thirdfinger_top==1)
            {
                count = count + 1;
            }
            if(joint.left_leg_fourthfinger_base==1)
            {
                count = count + 1;
            }
            if(joint.left_leg_fourthfinger_top==1)
            {
                count = count + 1;
            }
            // The result is never above 68, because each of the 68 checks adds at most one.
            return count;
        }

        /// <summary>
        /// Persists the current ticks in two separate contexts and then reloads. The first commit
        /// stores the flags before the second context opens. If the second block throws, the flags
        /// stay saved while ScoreDAPSA keeps its old tender_joint_value.
        /// </summary>
        private void SaveTender()
        {
            // The row is fetched fresh on every tick and all 68 fields are written from the spots.
            // Any flag values stored for this visit since the last load are replaced by what the
            // spots currently show.
            using (eMedDBContext context = new eMedDBContext())
            {
                var db = context.DB;

                
                // Reads the visit's existing row, if there is one, so a save updates that row
                // instead of adding another.
                ScoreDAPSATenderJoint joint = db.ScoreDAPSATenderJoints.Where(i => i.VisitId == this.EncounterId).FirstOrDefault();

                // A ConsultFiles row whose Id equals EncounterId must exist. When none does,
                // FirstOrDefault returns null and reading P_id throws NullReferenceException
                // before anything is saved. The patient id is fetched even when the row already
                // exists, but it is used only for a new row.
                long patientId = db.ConsultFiles.Where(i => i.Id == this.EncounterId).FirstOrDefault().P_id;

                // First save for this visit: create a row keyed by visit and patient. Its flags
                // are filled in by the assignments below before the commit.
                if (joint == null)
                {
                    // VisitId and PatientId are set only when the row is created; an existing row
                    // keeps its stored PatientId.
                    joint = new ScoreDAPSATenderJoint();
                    joint.VisitId = this.EncounterId;
                    joint.PatientId = patientId;
                    db.ScoreDAPSATenderJoints.Add(joint);
                }
                // Each flag is stored as 1 when ticked and 0 when not, and every field is
                // rewritten on each save, not only the one the user changed. ShowDAPSA and
                // GetCount treat only 1 as ticked, which matches this encoding.
                joint.right_ear = m_right_ear.IsChecked ? 1 : 0;
                joint.left_ear = m_left_ear.IsChecked ? 1 : 0;
                joint.right_shoulder1 = m_right_shoulder1.IsChecked ? 1 : 0;
                joint.left_shoulder1 = m_left_shoulder1.IsChecked ? 1 : 0;
                joint.right_shoulder2 = m_right_shoulder2.IsChecked ? 1 : 0;
                joint.left_shoulder2 = m_left_shoulder2.IsChecked ? 1 : 0;
                joint.right_neck = m_right_neck.IsChecked ? 1 : 0;
                joint.left_neck = m_left_neck.IsChecked ? 1 : 0;
                joint.right_elbow = m_right_elbow.IsChecked ? 1 : 0;
                joint.left_elbow = m_left_elbow.IsChecked ? 1 : 0;
                joint.right_wrist = m_right_wrist.IsChecked ? 1 : 0;
                joint.left_wrist = m_left_wrist.IsChecked ? 1 : 0;
                joint.right_waist = m_right_waist.IsChecked ? 1 : 0;
                joint.left_waist = m_left_waist.IsChecked ? 1 : 0;
                joint.right_knee = m_right_knee.IsChecked ? 1 : 0;
                joint.left_knee = m_left_knee.IsChecked ? 1 : 0;
                joint.right_ankle = m_right_ankle.IsChecked ? 1 : 0;
                joint.left_ankle = m_left_ankle.IsChecked ? 1 : 0;
                joint.right_foot = m_right_foot.IsChecked ? 1 : 0;
                joint.left_foot = m_left_foot.IsChecked ? 1 : 0;
                joint.right_thumb_base = m_right_thumb_base.IsChecked ? 1 : 0;
                joint.right_thumb_top = m_right_thumb_top.IsChecked ? 1 : 0;
                joint.right_firstfinger_base = m_right_firstfinger_base.IsChecked ? 1 : 0;
                joint.right_firstfinger_middle = m_right_firstfinger_middle.IsChecked ? 1 : 0;
                joint.right_firstfinger_top = m_right_firstfinger_top.IsChecked ? 1 : 0;
                joint.right_secondfinger_base = m_right_secondfinger_base.IsChecked ? 1 : 0;
                joint.right_secondfinger_middle = m_right_secondfinger_middle.IsChecked ? 1 : 0;
                joint.right_secondfinger_top = m_right_secondfinger_top.IsChecked ? 1 : 0;
                joint.right_thirdfinger_base = m_right_thirdfinger_base.IsChecked ? 1 : 0;
                joint.right_thirdfinger_middle = m_right_thirdfinger_middle.IsChecked ? 1 : 0;
                joint.right_thirdfinger_top = m_right_thirdfinger_top.IsChecked ? 1 : 0;
                joint.right_fourthfinger_base = m_right_fourthfinger_base.IsChecked ? 1 : 0;
                joint.right_fourthfinger_middle = m_right_fourthfinger_middle.IsChecked ? 1 : 0;
                joint.right_fourthfinger_top = m_right_fourthfinger_top.IsChecked ? 1 : 0;
                joint.left_thumb_base = m_left_thumb_base.IsChecked ? 1 : 0;
                joint.left_thumb_top = m_left_thumb_top.IsChecked ? 1 : 0;
                joint.left_firstfinger_base = m_left_firstfinger_base.IsChecked ? 1 : 0;
                joint.left_firstfinger_middle = m_left_firstfinger_middle.IsChecked ? 1 : 0;
                joint.left_firstfinger_top = m_left_firstfinger_top.IsChecked ? 1 : 0;
                joint.left_secondfinger_base = m_left_secondfinger_base.IsChecked ? 1 : 0;
                joint.left_secondfinger_middle = m_left_secondfinger_middle.IsChecked ? 1 : 0;
                joint.left_secondfinger_top = m_left_secondfinger_top.IsChecked ? 1 : 0;
                joint.left_thirdfinger_base = m_left_thirdfinger_base.IsChecked ? 1 : 0;
                joint.left_thirdfinger_middle = m_left_thirdfinger_middle.IsChecked ? 1 : 0;
                joint.left_thirdfinger_top = m_left_thirdfinger_top.IsChecked ? 1 : 0;
                joint.left_fourthfinger_base = m_left_fourthfinger_base.IsChecked ? 1 : 0;
                joint.left_fourthfinger_middle = m_left_fourthfinger_middle.IsChecked ? 1 : 0;
                joint.left_fourthfinger_top = m_left_fourthfinger_top.IsChecked ? 1 : 0;
                joint.right_leg_thumb_base = m_right_leg_thumb_base.IsChecked ? 1 : 0;
                joint.right_leg_thumb_top = m_right_leg_thumb_top.IsChecked ? 1 : 0;
                joint.right_leg_firstfinger_base = m_right_leg_firstfinger_base.IsChecked ? 1 : 0;
                joint.right_leg_firstfinger_top = m_right_leg_firstfinger_top.IsChecked ? 1 : 0;
                joint.right_leg_secondfinger_base = m_right_leg_secondfinger_base.IsChecked ? 1 : 0;
                joint.right_leg_secondfinger_top = m_right_leg_secondfinger_top.IsChecked ? 1 : 0;
                joint.right_leg_thirdfinger_base = m_right_leg_thirdfinger_base.IsChecked ? 1 : 0;
                joint.right_leg_thirdfinger_top = m_right_leg_thirdfinger_top.IsChecked ? 1 : 0;
                joint.right_leg_fourthfinger_base = m_right_leg_fourthfinger_base.IsChecked ? 1 : 0;
                joint.right_leg_fourthfinger_top = m_right_leg_fourthfinger_top.IsChecked ? 1 : 0;
                joint.left_leg_thumb_base = m_left_leg_thumb_base.IsChecked ? 1 : 0;
                joint.left_leg_thumb_top = m_left_leg_thumb_top.IsChecked ? 1 : 0;
                joint.left_leg_firstfinger_base = m_left_leg_firstfinger_base.IsChecked ? 1 : 0;
                joint.left_leg_firstfinger_top = m_left_leg_firstfinger_top.IsChecked ? 1 : 0;
                joint.left_leg_secondfinger_base = m_left_leg_secondfinger_base.IsChecked ? 1 : 0;
                joint.left_leg_secondfinger_top = m_left_leg_secondfinger_top.IsChecked ? 1 : 0;
                joint.left_leg_thirdfinger_base = m_left_leg_thirdfinger_base.IsChecked ? 1 : 0;
                joint.left_leg_thirdfinger_top = m_left_leg_thirdfinger_top.IsChecked ? 1 : 0;
                joint.left_leg_fourthfinger_base = m_left_leg_fourthfinger_base.IsChecked ? 1 : 0;
                joint.left_leg_fourthfinger_top = m_left_leg_fourthfinger_top.IsChecked ? 1 : 0;

                // Commits the new or updated row. The count below comes from the entity in memory,
                // which now holds only 0s and 1s, so it equals the number of ticked spots.
                context.Commit();
                // The count box must be filled before the second block runs, because that block
                // parses the box back to get the stored tender_joint_value.
                m_jointTenderValue.Text = this.GetCount(joint).ToString()??"";
            }

            //再 保存一个 tender_joint_value
            using (eMedDBContext context = new eMedDBContext())
            {
                var db = context.DB;

                // The summary row for the same visit, keyed the same way as the flags row and
                // created below when missing.
                ScoreDAPSA dapsa = db.ScoreDAPSAs.Where(i => i.VisitId == this.EncounterId).FirstOrDefault();
                // Same lookup and same precondition as above. If no ConsultFiles row exists for
                // the visit, this throws, but by then the flags have already been committed.
                long patientId = db.ConsultFiles.Where(i => i.Id == this.EncounterId).FirstOrDefault().P_id;
                if (dapsa == null)
                {
                    dapsa = new ScoreDAPSA();
                    dapsa.VisitId = this.EncounterId;
                    dapsa.PatientId = patientId;
                    db.ScoreDAPSAs.Add(dapsa);
                }

                int tenderJoint = 0;
                // The text was just set in code from GetCount, and the designer disables the box,
                // so it holds an integer from 0 to 68 and the parse succeeds. For example, three
                // ticked spots give "3", which is stored as 3.
                tenderJoint = int.Parse(this.m_jointTenderValue.Text);
                // For an existing row, only tender_joint_value is changed here; the row's other
                // fields are left as they are.
                dapsa.tender_joint_value = tenderJoint;

                // After this commit, InitAll reloads the flags row, so the ticks and the count
                // shown afterwards come from the database rather than from the spots' own state.
                context.Commit();
            }

            //刷新，保存后刷新会显示值

            InitAll();
        }

    }
}
