using VellaRio.eMedAppData.Enums;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Other-test tab. It only fixes its concept type before the shared base setup.
    /// </summary>
    public class RequisitionOtherTestCnt : RequisitionCntbase
    {
        private System.ComponentModel.IContainer components = null;
        public RequisitionOtherTestCnt() :base()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // Set before base.Init so the Other type is in place when it runs.
            ConceptType = VisitConceptType.Requisition_OtherTest;
            base.Init();
        }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
