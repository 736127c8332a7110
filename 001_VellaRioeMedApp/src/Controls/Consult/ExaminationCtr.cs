/*
 * Tab container for four examination sub-controls that all receive the same ConsultFile. The
 * general tab is initialized on every Init, while the other three are initialized lazily the first
 * time their tab is selected. Three flags track those lazy loads, and Init clears them when
 * NeedsReload is set. Leaving the general tab saves its contents.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB.Model;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedApp.Forms.Master;
using DevExpress.XtraGrid.Views.Grid;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class ExaminationCtr : ConsultControlBase, IeMedControl
    {
        #region class members

        private UserControl _parent;
        /// <summary>
        /// Tab shown before the current change; the handler saves the general tab only when this is
        /// 0.
        /// </summary>
        private int _previousTabIndex;
        private bool _examInit = false;
        private bool _systemicInit = false;
        private bool _imageInit = false;
 
        #endregion

        #region Constructor
        public ExaminationCtr()
        {
            InitializeComponent();
        }
        #endregion

        #region class Properties

        public UserControl ParentControl
        {
            get { return _parent; }
            set { _parent = value; }
        } 
        #endregion

        #region IeMedControl Members
        
        public void Init()
        {
            if (NeedsReload)
            {
                _examInit = false;
                _systemicInit = false;
                _imageInit = false;
                // Set to -1 so that switching back to tab 0 here does not save the general tab.
                // For example, coming from tab 2, the handler sees -1 and skips the save. It is
                // then set to 0 explicitly, because no event fires when tab 0 is already selected.
                _previousTabIndex = -1;
                tabControl1.SelectedIndex = 0;              
                _previousTabIndex = 0;
            }

            examinationGeneralCnt1.ConsultFile = ConsultFile;
            examinationGeneralCnt1.ParentControl = this;
            examinationGeneralCnt1.Init();

            // Only the file is assigned here; these three controls run Init later, when their tab
            // is first selected.
            examination_Examination1.ConsultFile = ConsultFile;
            systemicCnt1.ConsultFile = ConsultFile;
            examinationImageCnt1.ConsultFile = ConsultFile;
        }
        #endregion

        #region Event Handlers

        private void HandleOnSelectedTabChanged(object sender, EventArgs e)
        {
            // The else-if chain runs at most one lazy Init per change.
            if (tabControl1.SelectedIndex == 1 && !_examInit)
            {
                examination_Examination1.Init();
                _examInit = true;
            }

            //Systemic Tab Check
            else if (tabControl1.SelectedIndex == 2 && !_systemicInit)
            {
                systemicCnt1.Init();
                _systemicInit = true;
            }

            //Image Tab Check
            else if (tabControl1.SelectedIndex == 3 && !_imageInit)
            {
                examinationImageCnt1.Init();
                _imageInit = true;
            }

            // Runs after the new tab's Init. For example, moving from tab 0 to tab 2 first
            // initializes the systemic tab once, then saves the general tab, then records 2.
            if (_previousTabIndex == 0)
            {
                examinationGeneralCnt1.SaveExamGeneral();
            }
            _previousTabIndex = tabControl1.SelectedIndex;
        }

       

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
