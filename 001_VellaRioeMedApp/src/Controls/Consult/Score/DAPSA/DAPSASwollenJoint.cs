/*
 * Shows and records which joints are marked swollen for one visit. Each joint is a HotSpot on the
 * control, and its tick mirrors a 1/0 column of the ScoreDAPSASwollenJoint row whose VisitId
 * equals EncounterId. The constructor makes this control the listener of every hotspot, and
 * InitAll reads the row and paints the ticks and the count label. Each tick change goes through
 * OnCheckChange to SaveSwollen, which writes every tick back, counts them, and copies that count
 * into the ScoreDAPSA row of the same visit. It then calls InitAll so the display and the linked
 * DAPSAFinal are rebuilt from what was just stored.
 */
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB.Model;
using VellaRio.eMedApp.Controls.Consult.Score.ScoreInterface;

namespace VellaRio.eMedApp.Controls.Consult.Score.DAPSA
{
    public partial class DAPSASwollenJoint : UserControl, IHotSpotListener
    {
        #region Fields

        /// <summary>
        /// Optional companion control; when set, InitAll refreshes it after this control reloads,
        /// so it sees the swollen-joint count that SaveSwollen has just stored.
        /// </summary>
        public DAPSAFinal DAPSAFinal { get; set; }
        /// <summary>
        /// Key for every query here: it is compared with VisitId in both score tables and with Id
        /// in ConsultFiles. Set it before calling InitAll or letting the user toggle a hotspot,
        /// since those paths read and write rows under whatever value it holds.
        /// </summary>
        public long EncounterId { get; set; }

        #endregion
        #region Constructors

        /// <summary>
        /// The designer must create the hotspot fields first, because InitListener assigns to each
        /// of them and would fail on an uncreated one.
        /// </summary>
        public DAPSASwollenJoint() {
            InitializeComponent();
            // Wiring happens once here, so a hotspot that is added to the designer but not to
            // InitListener never reports its changes and never triggers a save.
            InitListener();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Loads the stored joints of the visit and refreshes the display.
        /// </summary>
        public void InitAll() {
            // If the visit has no stored row yet, this stays null and ShowDAPSA clears every tick.
            VellaRio.eMedDB.Model.ScoreDAPSASwollenJoint joint = null;
            // The context is disposed right after the read, so the loaded entity is used only for
            // its values, and no change to it is tracked.
            using (eMedDB.eMedDBContext dapsaContext = new eMedDB.eMedDBContext())
            {
                eMedDB.Model.eMedEntities dapsaEntities = dapsaContext.DB;
                // Takes the first row for the visit; FirstOrDefault gives null when there is none,
                // which ShowDAPSA handles.
                joint = dapsaEntities.ScoreDAPSASwollenJoints.Where(i => i.VisitId == EncounterId).FirstOrDefault();
            }
            // Paints the ticks and count before DAPSAFinal refreshes, so both reflect the same
            // stored state.
            ShowDAPSA(joint);
            // Null is allowed here, so the control also works on its own without a final-score
            // companion.
            if(DAPSAFinal!=null)
                DAPSAFinal.InitAll();
        }

        /// <summary>
        /// Makes this control the IHotSpotListener of each joint hotspot, so every tick change
        /// calls OnCheckChange. The list must cover the same hotspots that ShowDAPSA, GetCount and
        /// SaveSwollen handle; a joint left out here is still shown and saved, but toggling it
        /// alone writes nothing.
        /// </summary>
        private void InitListener() {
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
        /// Maps the stored row onto the hotspots: a column equal to 1 shows as ticked, and any
        /// other value shows as unticked. For example, right_knee = 1 and left_knee = 0 tick
        /// m_right_knee and leave m_left_knee clear.
        /// </summary>
        private void ShowDAPSA(VellaRio.eMedDB.Model.ScoreDAPSASwollenJoint dapsa) {
            // Substituting an empty entity lets a visit with no stored row take the same path as
            // one with a row, instead of needing a separate branch.
            if (dapsa == null) dapsa = new VellaRio.eMedDB.Model.ScoreDAPSASwollenJoint();
             m_right_ear.IsChecked = dapsa.right_ear == 1 ? true : false;
             m_left_ear.IsChecked = dapsa.left_ear == 1 ? true : false;
             m_right_shoulder1.IsChecked = dapsa.right_shoulder1 == 1 ? true : false;
             m_right_shoulder2.IsChecked = dapsa.right_shoulder2 == 1 ? true : false;
             m_left_shoulder1.IsChecked = dapsa.left_shoulder1 == 1 ? true : false;
             m_left_shoulder2.IsChecked = dapsa.left_shoulder2 == 1 ? true : false;
             m_right_neck.IsChecked = dapsa.right_neck == 1 ? true : false;
             m_left_neck.IsChecked = dapsa.left_neck == 1 ? true : false;
             m_right_elbow.IsChecked = dapsa.right_elbow == 1 ? true : false;
             m_left_elbow.IsChecked = dapsa.left_elbow == 1 ? true : false;
             m_right_wrist.IsChecked = dapsa.right_wrist == 1 ? true : false;
             m_left_wrist.IsChecked = dapsa.left_wrist == 1 ? true : false;
             m_right_knee.IsChecked = dapsa.right_knee == 1 ? true : false;
             m_left_knee.IsChecked = dapsa.left_knee == 1 ? true : false;
             m_right_ankle.IsChecked = dapsa.right_ankle == 1 ? true : false;
             m_left_ankle.IsChecked = dapsa.left_ankle == 1 ? true : false;
             m_right_foot.IsChecked = dapsa.right_foot == 1 ? true : false;
             m_left_foot.IsChecked = dapsa.left_foot == 1 ? true : false;
             m_right_thumb_base.IsChecked = dapsa.right_thumb_base == 1 ? true : false;
             m_right_thumb_top.IsChecked = dapsa.right_thumb_top == 1 ? true : false;
             m_right_firstfinger_base.IsChecked = dapsa.right_firstfinger_base == 1 ? true : false;
             m_right_firstfinger_middle.IsChecked = dapsa.right_firstfinger_middle == 1 ? true : false;
             m_right_firstfinger_top.IsChecked = dapsa.right_firstfinger_top == 1 ? true : false;
             m_right_secondfinger_base.IsChecked = dapsa.right_secondfinger_base == 1 ? true : false;
             m_right_secondfinger_middle.IsChecked = dapsa.right_secondfinger_middle == 1 ? true : false;
             m_right_secondfinger_top.IsChecked = dapsa.right_secondfinger_top == 1 ? true : false;
             m_right_thirdfinger_base.IsChecked = dapsa.right_thirdfinger_base == 1 ? true : false;
             m_right_thirdfinger_middle.IsChecked = dapsa.right_thirdfinger_middle == 1 ? true : false;
             m_right_thirdfinger_top.IsChecked = dapsa.right_thirdfinger_top == 1 ? true : false;
             m_right_fourthfinger_base.IsChecked = dapsa.right_fourthfinger_base == 1 ? true : false;
             m_right_fourthfinger_middle.IsChecked = dapsa.right_fourthfinger_middle == 1 ? true : false;
             m_right_fourthfinger_top.IsChecked = dapsa.right_fourthfinger_top == 1 ? true : false;
             m_left_thumb_base.IsChecked = dapsa.left_thumb_base == 1 ? true : false;
             m_left_thumb_top.IsChecked = dapsa.left_thumb_top == 1 ? true : false;
             m_left_firstfinger_base.IsChecked = dapsa.left_firstfinger_base == 1 ? true : false;
             m_left_firstfinger_middle.IsChecked = dapsa.left_firstfinger_middle == 1 ? true : false;
             m_left_firstfinger_top.IsChecked = dapsa.left_firstfinger_top == 1 ? true : false;
             m_left_secondfinger_base.IsChecked = dapsa.left_secondfinger_base == 1 ? true : false;
             m_left_secondfinger_middle.IsChecked = dapsa.left_secondfinger_middle == 1 ? true : false;
             m_left_secondfinger_top.IsChecked = dapsa.left_secondfinger_top == 1 ? true : false;
             m_left_thirdfinger_base.IsChecked = dapsa.left_thirdfinger_base == 1 ? true : false;
             m_left_thirdfinger_middle.IsChecked = dapsa.left_thirdfinger_middle == 1 ? true : false;
             m_left_thirdfinger_top.IsChecked = dapsa.left_thirdfinger_top == 1 ? true : false;
             m_left_fourthfinger_base.IsChecked = dapsa.left_fourthfinger_base == 1 ? true : false;
             m_left_fourthfinger_middle.IsChecked = dapsa.left_fourthfinger_middle == 1 ? true : false;
             m_left_fourthfinger_top.IsChecked = dapsa.left_fourthfinger_top == 1 ? true : false;
             m_right_leg_thumb_base.IsChecked = dapsa.right_leg_thumb_base == 1 ? true : false;
             m_right_leg_thumb_top.IsChecked = dapsa.right_leg_thumb_top == 1 ? true : false;
             m_right_leg_firstfinger_base.IsChecked = dapsa.right_leg_firstfinger_base == 1 ? true : false;
             m_right_leg_firstfinger_top.IsChecked = dapsa.right_leg_firstfinger_top == 1 ? true : false;
             m_right_leg_secondfinger_base.IsChecked = dapsa.right_leg_secondfinger_base == 1 ? true : false;
             m_right_leg_secondfinger_top.IsChecked = dapsa.right_leg_secondfinger_top == 1 ? true : false;
             m_right_leg_thirdfinger_base.IsChecked = dapsa.right_leg_thirdfinger_base == 1 ? true : false;
             m_right_leg_thirdfinger_top.IsChecked = dapsa.right_leg_thirdfinger_top == 1 ? true : false;
             m_right_leg_fourthfinger_base.IsChecked = dapsa.right_leg_fourthfinger_base == 1 ? true : false;
             m_right_leg_fourthfinger_top.IsChecked = dapsa.right_leg_fourthfinger_top == 1 ? true : false;
             m_left_leg_thumb_base.IsChecked = dapsa.left_leg_thumb_base == 1 ? true : false;
             m_left_leg_thumb_top.IsChecked = dapsa.left_leg_thumb_top == 1 ? true : false;
             m_left_leg_firstfinger_base.IsChecked = dapsa.left_leg_firstfinger_base == 1 ? true : false;
             m_left_leg_firstfinger_top.IsChecked = dapsa.left_leg_firstfinger_top == 1 ? true : false;
             m_left_leg_secondfinger_base.IsChecked = dapsa.left_leg_secondfinger_base == 1 ? true : false;
             m_left_leg_secondfinger_top.IsChecked = dapsa.left_leg_secondfinger_top == 1 ? true : false;
             m_left_leg_thirdfinger_base.IsChecked = dapsa.left_leg_thirdfinger_base == 1 ? true : false;
             m_left_leg_thirdfinger_top.IsChecked = dapsa.left_leg_thirdfinger_top == 1 ? true : false;
             m_left_leg_fourthfinger_base.IsChecked = dapsa.left_leg_fourthfinger_base == 1 ? true : false;
             m_left_leg_fourthfinger_top.IsChecked = dapsa.left_leg_fourthfinger_top == 1 ? true : false;

             // The label shows the number of columns equal to 1. For example, a row with only
             // right_wrist and left_wrist set to 1 shows "2". SaveSwollen later parses this text
             // back to an int.
             m_swollenJointValue.Text = GetCount(dapsa) + "";
        }

        /// <summary>
        /// Occurs when check state changed on each hotspot.
        /// </summary>
        public void OnCheckChange(object sender, bool isChecked) {
            // The cast assumes only HotSpot controls register this listener, which InitListener
            // ensures for the hotspots it wires.
            HotSpot hotspot = (HotSpot)sender;
            string name = hotspot.Name;
            SaveSwollen();
        }

        /// <summary>
        /// Counts the columns of the row that equal exactly 1, one test per joint, so the result
        /// runs from 0 up to the number of joint columns tested (66 here). A value other than 1,
        /// such as 2, is not counted, which matches ShowDAPSA leaving such a joint unticked.
        /// </summary>
        private int GetCount(VellaRio.eMedDB.Model.ScoreDAPSASwollenJoint joint)
        {
            // Starts at zero, so an empty entity or a row with no column set to 1 yields 0.
            int count = 0;
            if (joint.right_ear == 1)
                count++;
            if (joint.left_ear == 1)
                count++;
            if (joint.right_shoulder1 == 1)
                count++;
            if (joint.right_shoulder2 == 1)
                count++;
            if (joint.left_shoulder1 == 1)
                count++;
            if (joint.left_shoulder2 == 1)
                count++;
            if (joint.right_neck == 1)
                count++;
            if (joint.left_neck == 1)
                count++;
            if (joint.right_elbow == 1)
                count++;
            if (joint.left_elbow == 1)
                count++;
            if (joint.right_wrist == 1)
                count++;
            if (joint.left_wrist == 1)
                count++;
            if (joint.right_knee == 1)
                count++;
            if (joint.left_knee == 1)
                count++;
            if (joint.right_ankle == 1)
                count++;
            if (joint.left_ankle == 1)
                count++;
            if (joint.right_foot == 1)
                count++;
            if (joint.left_foot == 1)
                count++;
            if (joint.right_thumb_base == 1)
                count++;
            if (joint.right_thumb_top == 1)
                count++;
            if (joint.right_firstfinger_base == 1)
                count++;
            if (joint.right_firstfinger_middle == 1)
                count++;
            if (joint.right_firstfinger_top == 1)
                count++;
            if (joint.right_secondfinger_base == 1)
                count++;
            if (joint.right_secondfinger_middle == 1)
                count++;
            if (joint.right_secondfinger_top == 1)
                count++;
            if (joint.right_thirdfinger_base == 1)
                count++;
            if (joint.right_thirdfinger_middle == 1)
                count++;
            if (joint.right_thirdfinger_top == 1)
                count++;
            if (joint.right_fourthfinger_base == 1)
                count++;
            if (joint.right_fourthfinger_middle == 1)
                count++;
            if (joint.right_fourthfinger_top == 1)
                count++;
            if (joint.left_thumb_base == 1)
                count++;
            if (joint.left_thumb_top == 1)
                count++;
            if (joint.left_firstfinger_base == 1)
                count++;
            if (joint.left_firstfinger_middle == 1)
                count++;
            if (joint.left_firstfinger_top == 1)
                count++;
            if (joint.left_secondfinger_base == 1)
                count++;
            if (joint.left_secondfinger_middle == 1)
                count++;
            if (joint.left_secondfinger_top == 1)
                count++;
            if (joint.left_thirdfinger_base == 1)
                count++;
            if (joint.left_thirdfinger_middle == 1)
                count++;
            if (joint.left_thirdfinger_top == 1)
                count++;
            if (joint.left_fourthfinger_base == 1)
                count++;
            if (joint.left_fourthfinger_middle == 1)
                count++;
            if (joint.left_fourthfinger_top == 1)
                count++;
            if (joint.right_leg_thumb_base == 1)
                count++;
            if (joint.right_leg_thumb_top == 1)
                count++;
            if (joint.right_leg_firstfinger_base == 1)
                count++;
            if (joint.right_leg_firstfinger_top == 1)
                count++;
            if (joint.right_leg_secondfinger_base == 1)
                count++;
            if (joint.right_leg_secondfinger_top == 1)
                count++;
            if (joint.right_leg_thirdfinger_base == 1)
                count++;
            if (joint.right_leg_thirdfinger_top == 1)
                count++;
            if (joint.right_leg_fourthfinger_base == 1)
                count++;
            if (joint.right_leg_fourthfinger_top == 1)
                count++;
            if (joint.left_leg_thumb_base == 1)
                count++;
            if (joint.left_leg_thumb_top == 1)
                count++;
            if (joint.left_leg_firstfinger_base == 1)
                count++;
            if (joint.left_leg_firstfinger_top == 1)
                count++;
            if (joint.left_leg_secondfinger_base == 1)
                count++;
            if (joint.left_leg_secondfinger_top == 1)
                count++;
            if (joint.left_leg_thirdfinger_base == 1)
                count++;
            if (joint.left_leg_thirdfinger_top == 1)
                count++;
            if (joint.left_leg_fourthfinger_base == 1)
                count++;
            if (joint.left_leg_fourthfinger_top == 1)
                count++;
            // The result is always between 0 and 66, because each of the 66 tests adds at most
            // one.
            return count;
        }

        /// <summary>
        /// Saves the swollen-joint ticks in two steps, each with its own context. The first step
        /// upserts the joint row and sets the count label; the second step reads that label and
        /// upserts the visit's ScoreDAPSA row. Because the second step reads the label, the two
        /// steps must run in this order; swapping them would store the previous count.
        /// </summary>
        private void SaveSwollen()
        {
            // Looks up the existing row first, so that each visit has at most one joint row
            // updated in place, rather than a new row per click.
            eMedDB.Model.ScoreDAPSASwollenJoint joint = null;
            using (eMedDB.eMedDBContext scoreContext = new eMedDB.eMedDBContext())
            {
                eMedDB.Model.eMedEntities scoreEntities = scoreContext.DB;
                joint = scoreEntities.ScoreDAPSASwollenJoints.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                // A ConsultFiles row whose Id equals EncounterId must exist, since its P_id is
                // read straight from the lookup result. The patient is fetched even when the joint
                // row exists, but it is used only when a new row is created.
                long patient = scoreEntities.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;
                // On the first save for a visit, a new row is created with VisitId and PatientId
                // filled in. Adding it to the set makes Commit insert it, whereas an existing row
                // is updated.
                if (joint == null)
                {
                    joint = new eMedDB.Model.ScoreDAPSASwollenJoint();
                    joint.VisitId = EncounterId;
                    joint.PatientId = patient;
                    scoreEntities.ScoreDAPSASwollenJoints.Add(joint);
                }
                // Every column is overwritten from the current ticks, ticked as 1 and unticked as
                // 0, so the stored row always matches the whole display and not just the hotspot
                // that changed.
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
                joint.right_leg_secondfinger_base = m_right_leg_secondfinger_base.IsChecked? 1 : 0;
                joint.right_leg_secondfinger_top = m_right_leg_secondfinger_top.IsChecked ? 1 : 0;
                joint.right_leg_thirdfinger_base = m_right_leg_thirdfinger_base.IsChecked? 1 : 0;
                joint.right_leg_thirdfinger_top = m_right_leg_thirdfinger_top.IsChecked ? 1 : 0;
                joint.right_leg_fourthfinger_base = m_right_leg_fourthfinger_base.IsChecked? 1 : 0;
                joint.right_leg_fourthfinger_top = m_right_leg_fourthfinger_top.IsChecked? 1 : 0;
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
                // Commit persists the insert or update before anything else is saved. The joint
                // ticks are therefore stored even if the later ScoreDAPSA step fails.
                scoreContext.Commit();
                // The count is taken from the entity just written, so it equals the number of
                // ticked hotspots. This label text is the value that the second step stores.
                m_swollenJointValue.Text = GetCount(joint)+"";
            }

            // Second step: finds or creates the visit's ScoreDAPSA row so that it carries the
            // swollen-joint count alongside the other DAPSA inputs.
            eMedDB.Model.ScoreDAPSA dapsa = null;
            using (eMedDB.eMedDBContext scoreContext = new eMedDB.eMedDBContext())
            {
                eMedDB.Model.eMedEntities scoreEntities = scoreContext.DB;
                // Uses the same VisitId key as the joint table, so both rows of a visit stay
                // linked through EncounterId.
                dapsa = scoreEntities.ScoreDAPSAs.Where(i => i.VisitId == EncounterId).FirstOrDefault();
                // This is the same ConsultFiles lookup as above, and it has the same precondition
                // that the consult row exists.
                long patient = scoreEntities.ConsultFiles.Where(i => i.Id == EncounterId).FirstOrDefault().P_id;
                // If the visit has no ScoreDAPSA row yet, one is created here, so toggling a joint
                // is enough to start the score record for the visit.
                if (dapsa == null)
                {
                    dapsa = new eMedDB.Model.ScoreDAPSA();
                    dapsa.VisitId = EncounterId;
                    dapsa.PatientId = patient;
                    scoreEntities.ScoreDAPSAs.Add(dapsa);
                }
                int swollen = 0;
                // The text always parses, because it was set to a GetCount result at the end of
                // the first step. For example, "3" is stored as 3. Writing anything non-numeric to
                // this label before this point would make the parse throw.
                swollen = int.Parse(m_swollenJointValue.Text);
                // Only the swollen-joint field is set, so any other fields already stored on an
                // existing row keep their values.
                dapsa.swollen_joint_value = swollen;
                scoreContext.Commit();
            }
            // Reloading from the database redraws the ticks and count from what was committed, and
            // it lets DAPSAFinal pick up the new swollen_joint_value.
            InitAll();
        }

        #endregion
    }
}
