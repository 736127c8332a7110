/*
 * Reuses CurrentMedicationCnt for drug prescriptions. The constructor switches the concept type,
 * button text and header and shows Performa, and GetOtherType reports the same Drug_Prescription
 * type.
 */
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using System.ComponentModel;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class DrugPrescriptionCtr : CurrentMedicationCnt
    {
        private IContainer components = null;
        public DrugPrescriptionCtr()
        {
            InitializeComponent();
            // These settings run after InitializeComponent and replace the values the base control
            // set.
            OtherType = VisitConceptType.Drug_Prescription.ToString();
            OptionAddButton.Text = "Add Drug";
            RecordHeader = "Prescription Information";
            Performa.Visible = true;
        }
        /// <summary>
        /// Returns the same type name that the constructor assigns to OtherType.
        /// </summary>
        protected override string GetOtherType
        {
            get
            {
                return VisitConceptType.Drug_Prescription.ToString();
            }
        } 
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
