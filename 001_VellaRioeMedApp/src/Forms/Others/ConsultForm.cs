using System;

namespace VellaRio.eMedApp.Forms.Others
{
    /// <summary>
    /// TAKE MSG window: the visit window with its patient search, opened on its own from the main
    /// toolbar; the user finds the patient, opens or creates the message visit and writes it.
    /// </summary>
    public class ConsultForm : ConsultFrm
    {
        public ConsultForm()
        {
            Text = "Take Message";
            Load += HandleOnLoad;
        }

        void HandleOnLoad(object sender, EventArgs e)
        {
            ConsultMain.Init();
            ConsultMain.NeedsHeader = true;
            ConsultMain.NeedsDone = true;
        }
    }
}
