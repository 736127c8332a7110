/*
 * Fills the licence form on load: it gets the licence manager, syncs the configuration, then shows
 * the version in the header, the MAC address in the key box, and either an expiry date or
 * "unlimited" as the validity.
 */
using VellaRio.eMedAppData.Helpers;
using VellaRio.syreToServiceBroker;
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.Others
{
    public partial class LicenceInfo : Form
    {
        public LicenceInfo()
        {
            InitializeComponent();
        }
        void HandleOnLoad(object sender, EventArgs e)
        {
            var hardwareId = LicenseHelper.GetLicenseManager();
            
            LicenseHelper.SyncConfig();
            this.kryptonHeader1.Values.Description = NetworkHelper.Version;
            this.m_licKeyTB.Text = hardwareId.MacAddress;
            // Only a locked licence shows an end date, read from NetworkHelper.Expiry and
            // formatted with the "dd MMM yyyy" pattern.
            if (hardwareId.IsLocked)
            {
                this.m_validTill.Text = NetworkHelper.Expiry.ToString("dd MMM yyyy");
            }
            else
            {
                this.m_validTill.Text = "unlimited";
            }
            this.m_contactLB.Text = "support@vendor.example";
        }
    }
}
