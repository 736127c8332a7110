/*
 * Edits one flag of a PatientMaster, its Block_Patient value, through a single check box.
 */
using System.Windows.Forms;
using VellaRio.eMedAppData.Classes;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class BlockAppointmentCnt : UserControl
    {
        private PatientMaster _patientMaster;
        public BlockAppointmentCnt()
        {
            InitializeComponent();
        }
        public void Init() {
        }
        /// <summary>
        /// Reading first saves the check box into the object, so the getter returns what is on
        /// screen. Assigning a different object loads its flag, while assigning the same one keeps
        /// the edits.
        /// </summary>
        public PatientMaster PatientMaster {
            get{
                Save();
                return _patientMaster;
            }
            set {
                if(value!=_patientMaster)
                {
                    _patientMaster = value;
                    LoadPatientMaster();
                }
            }
        }
        private void LoadPatientMaster()
        {
            m_blockPatAppCB.Checked = _patientMaster.Block_Patient;
        }

        private void Save()
        {
            if (_patientMaster == null) return;
            _patientMaster.Block_Patient = m_blockPatAppCB.Checked;
        }
    }
}
