/*
 * Lays out the lab, imaging and other test panels as tabs, registers each page with its panel's
 * Init and hands every panel the current patient and visit.
 */
namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Investigation section of the consultation: the patient's lab, imaging and other test
    /// results.
    /// </summary>
    public partial class InvestigationCrt : ConsultSectionCtr
    {
        public InvestigationCrt()
        {
            InitializeComponent();
            Tabs = tabControl1;
            // The lab delegate binds to InvTestLabCnt's own Init, which hides the base one.
            AddSection(m_labPage, invTestLabCnt1.Init);
            AddSection(m_imagingPage, invImagingGroupCnr1.Init);
            AddSection(m_otherPage, invOtherTestCnt1.Init);
        }

        protected override void PassVisit()
        {
            // All three panels receive the same patient and visit objects.
            foreach (InvTestBaseCnt ctl in new InvTestBaseCnt[] { invTestLabCnt1, invImagingGroupCnr1, invOtherTestCnt1 })
            {
                ctl.PatientMaster = PatientMaster;
                ctl.ConsultFile = ConsultFile;
            }
        }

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
