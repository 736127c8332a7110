/*
 * Hosts the five conclusion tabs of a consultation. Each tab page is registered with the section
 * base class together with the Init of its child control, and PassVisit copies the section's
 * patient and consultation file into all five children.
 */
namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Conclusion section of the consultation: diagnosis, prescription, treatment,
    /// recommendations and follow-up.
    /// </summary>
    public partial class ConclusionCtr : ConsultSectionCtr
    {
        public ConclusionCtr()
        {
            InitializeComponent();
            Tabs = tabControl1;
            AddSection(m_diagnosisPage, diagnosisCnt1.Init);
            AddSection(m_prescriptionPage, drugPrescriptionCtr1.Init);
            AddSection(m_treatmentPage, treatmentCnt1.Init);
            AddSection(m_recommendationPage, recommendationCtr1.Init);
            AddSection(m_followupPage, visitFollowup1.Init);
        }

        protected override void PassVisit()
        {
            // This array names the same controls as the tabs; a control added to a new tab gets no
            // patient or file unless it is listed here too.
            foreach (ConsultControlBase ctl in new ConsultControlBase[] { diagnosisCnt1, drugPrescriptionCtr1, treatmentCnt1, recommendationCtr1, visitFollowup1 })
            {
                ctl.PatientMaster = PatientMaster;
                ctl.ConsultFile = ConsultFile;
            }
        }

        /// <summary>
        /// Disposes the designer's components container here, since the designer part of this class
        /// defines no Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
