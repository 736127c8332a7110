/*
 * Wires the five history tabs into the base section's per-tab loading: the constructor registers
 * the tab control and pairs each page with its hosted control's Init. PassVisit, which the base
 * Init runs before loading the selected tab, hands the patient and visit to those controls and
 * loads the drug intolerance banner.
 */
namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// History section of the consultation: ailments, family, obstetric, surgical history and
    /// current medication, under the patient's drug intolerance banner.
    /// </summary>
    public partial class HistoryCtr : ConsultSectionCtr
    {
        public HistoryCtr()
        {
            InitializeComponent();
            Tabs = tabControl1;
            AddSection(m_ailmentPage, ailmentCnt1.Init);
            AddSection(m_familyPage, familyCnt1.Init);
            AddSection(m_obsPage, obsCnt1.Init);
            AddSection(m_surgeryPage, surgeryCnt1.Init);
            AddSection(m_medicationPage, currentMedicationCnt1.Init);
        }

        protected override void PassVisit()
        {
            // Only the tab controls are given the visit here; the banner is not a
            // ConsultControlBase and is loaded separately below.
            foreach (ConsultControlBase ctl in new ConsultControlBase[] { ailmentCnt1, familyCnt1, obsCnt1, surgeryCnt1, currentMedicationCnt1 })
            {
                ctl.PatientMaster = PatientMaster;
                ctl.ConsultFile = ConsultFile;
            }
            long patientId;
            // The banner is loaded only when P_id parses as a long; for an empty or non-numeric id
            // it is not reloaded for this visit.
            if (long.TryParse(ConsultFile.P_id, out patientId))
                drugIntoleranceCtrl1.InitDrugIntolerance(patientId);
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
