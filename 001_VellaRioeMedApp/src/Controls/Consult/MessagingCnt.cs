using System;
using System.Windows.Forms;
using VellaRio.eMedAppData.Interfaces;

namespace VellaRio.eMedApp.Controls.Consult
{
    /// <summary>
    /// Messages section of a message visit: the visit's query, its answer and notes.
    /// </summary>
    public partial class MessagingCnt : ConsultControlBase, IeMedControl
    {
        public MessagingCnt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The patient is taken from the visit, so callers that set only ConsultFile work too.
        /// </summary>
        public void Init()
        {
            if (ConsultFile == null) return;
            try
            {
                consultMessagesCnt1.VisitId = long.Parse(ConsultFile.Id);
                consultMessagesCnt1.PatientId = long.Parse(ConsultFile.P_id);
                consultMessagesCnt1.Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
