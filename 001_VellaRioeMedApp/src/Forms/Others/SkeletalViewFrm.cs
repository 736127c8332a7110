/*
 * Hosts a SkeletalViewCtr that fills the form and acts as a dialog around it: the control's OkBT
 * sets DialogResult to OK and closes the form, and the control's Init runs when the form loads.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Consult;

namespace VellaRio.eMedApp.Forms.Others
{
    public partial class SkeletalViewFrm : Form
    {
        public SkeletalViewFrm()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, because the hosted control does not exist
            // before that call.
            skeletalViewCtr1.OkBT.Click += OkBT_Click;
        }
        void OkBT_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Exposes the hosted control so callers can reach it from outside the form.
        /// </summary>
        public SkeletalViewCtr ViewControl
        {
            get { return skeletalViewCtr1; }
        }

        void HandleOnLoad(object sender, EventArgs e)
        {
            skeletalViewCtr1.Init();
        }
    }
}
