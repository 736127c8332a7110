/*
 * Decides whether the application may run on this machine. It compares the machine's network
 * physical address with a built-in list. For an unlisted machine, validity comes from
 * NetworkHelper's expiry check when its update date is today, and otherwise from a fixed cutoff
 * date. KillWithWarning refreshes NetworkHelper configuration at most every ten minutes. It then
 * shows the machine key and exits when the check fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using VellaRio.eMedDB;
using System.Windows.Forms;

namespace VellaRio.eMedAppData.Helpers
{
    public class LicenseHelper
    {
        /// <summary>
        /// Created on the first GetLicenseManager call and returned on every later call.
        /// </summary>
        private static LicenseHelper _licenseHelper;

        /// <summary>
        /// Built once during type initialization. Matching uses List.Contains, which is exact and
        /// case-sensitive, so entries must use the form of PhysicalAddress.ToString: uppercase hex
        /// with no separators.
        /// </summary>
        private static List<string> ValidMachines = Init();

        /// <summary>
        /// Read once per process, so adapters that change later are not seen.
        /// </summary>
        private static string thisMachine = GetMACAddress();

        private static List<string> Init()
        {
            List<string> Valid_MACAddress_List = new List<string>();
            Valid_MACAddress_List.Add("");
            Valid_MACAddress_List.Add("0205857FEB80");
            Valid_MACAddress_List.Add("8434976BD1EE");
            Valid_MACAddress_List.Add("0017A4E39675");
            Valid_MACAddress_List.Add("F0DEF164A21E");
            Valid_MACAddress_List.Add("B870F491BE4F");
            Valid_MACAddress_List.Add("C0F8DA7F0CF9");
            Valid_MACAddress_List.Add("00234DA72812");
            Valid_MACAddress_List.Add("1C6F652249A8");
            Valid_MACAddress_List.Add("56271EEC75F7");
            Valid_MACAddress_List.Add("D067E52C7323");
            Valid_MACAddress_List.Add("C485089B2324");
            Valid_MACAddress_List.Add("B870F491BE4F");
            Valid_MACAddress_List.Add("94DE80BA9384");
            Valid_MACAddress_List.Add("001A6B73B275");
            Valid_MACAddress_List.Add("8CA9829C8EC7");
            Valid_MACAddress_List.Add("34E6D71EF475");
            Valid_MACAddress_List.Add("3C18A09053F0");
            Valid_MACAddress_List.Add("B07B25530151");
            Valid_MACAddress_List.Add("34E6D7186DEA");
            Valid_MACAddress_List.Add("A697B19787D7");
            Valid_MACAddress_List.Add("CC153137DB98");
            Valid_MACAddress_List.Add("00249B4739E8");
            Valid_MACAddress_List.Add("18C04DFCE909");
            Valid_MACAddress_List.Add("7C8AE19FA4EA");
            Valid_MACAddress_List.Add("00FF8E1ADF73");
            Valid_MACAddress_List.Add("4A5F99431CA1");
            Valid_MACAddress_List.Add("B07B255300A7");
            Valid_MACAddress_List.Add("408D5C7303EC");
            Valid_MACAddress_List.Add("B07B2550CACB");
            Valid_MACAddress_List.Add("B42E9957B95A");
            Valid_MACAddress_List.Add("902B3499E48D");
            Valid_MACAddress_List.Add("40618632A15F");
            Valid_MACAddress_List.Add("ECA86BFD6C12");
            Valid_MACAddress_List.Add("ECA86BFCC334");
            Valid_MACAddress_List.Add("18C04DB46884");
            Valid_MACAddress_List.Add("18C04DFC4F2A");
            Valid_MACAddress_List.Add("74D43525BE5A");
            Valid_MACAddress_List.Add("ECA86B74736E");
            Valid_MACAddress_List.Add("083E8E814F8E");
            Valid_MACAddress_List.Add("40167EE53EAA");
            Valid_MACAddress_List.Add("083E8E814F8E");
            Valid_MACAddress_List.Add("6CC217763F26");
            Valid_MACAddress_List.Add("14B31F1C1C36");
            Valid_MACAddress_List.Add("E4B97A0E91AD");
            Valid_MACAddress_List.Add("ECA86BFD6C12");
            Valid_MACAddress_List.Add("40618632A168");
            Valid_MACAddress_List.Add("ECA86BFCC334");
            Valid_MACAddress_List.Add("CC15316AD854");

            return Valid_MACAddress_List;
        }

        public static LicenseHelper GetLicenseManager()
        {
            if (_licenseHelper != null) return _licenseHelper;
            _licenseHelper = new LicenseHelper();
            return _licenseHelper;
        }

        /// <summary>
        /// The loop assigns only while the result is still empty. An adapter that reports an empty
        /// address, such as a loopback, is skipped, and the next adapter is tried. If no adapter
        /// reports an address, the result is empty.
        /// </summary>
        private static string GetMACAddress()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            String sMacAddress = string.Empty;
            foreach (NetworkInterface adapter in nics)
            {
                if (sMacAddress == String.Empty)// only return MAC Address from first card  
                {
                    IPInterfaceProperties properties = adapter.GetIPProperties();
                    sMacAddress = adapter.GetPhysicalAddress().ToString();
                }
            }
            return sMacAddress;
        }

        public string MacAddress
        {
            get { return thisMachine; }
        }

        /// <summary>
        /// Fixed cutoff date, used only by IsValid for unlisted machines.
        /// </summary>
        public DateTime ValidTill
        {
            get
            {
                return new DateTime(2019, 02, 01);
            }
        }

        public bool IsLocked
        {
            get
            {
                return !ValidMachines.Contains(thisMachine);
            }
        }

        /// <summary>
        /// A listed machine is always valid. Otherwise, if NetworkHelper was updated today, its
        /// expiry result decides. Otherwise the comparison is strict, so the cutoff day itself
        /// still passes and only the days after it fail.
        /// </summary>
        public bool IsValid()
        {
            if (!IsLocked)
            {
                return true;
            }
            if (NetworkHelper.UpdateDate.Date == DateTime.Today)
            {
                return !NetworkHelper.IsExpired();
            }
            if (DateTime.Today > ValidTill)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts at DateTime.MinValue, so the first KillWithWarning call always syncs.
        /// </summary>
        private static DateTime LastSynched { get; set; }

        public static void SyncConfig()
        {
            NetworkHelper nh = NetworkHelper.GetNetworkManager();
            nh.LoadConfiguration();
            nh.DisplayMessage();

            // The time is stamped only after loading and display succeed. If either throws, the
            // next call tries to sync again.
            LastSynched = DateTime.Now;
        }

        /// <summary>
        /// The key shown to the user is this machine's physical address. Application.Exit is called
        /// after the message box closes.
        /// </summary>
        public static void KillWithWarning()
        {
            var lh = LicenseHelper.GetLicenseManager();
            if ((DateTime.Now - LastSynched).TotalMinutes > 10)
            {
                SyncConfig();
            }
            if (!lh.IsValid())
            {
                MessageBox.Show("This application is not licensed. \nPlease send an email to licensing@vendor.example mentioning the following key : " + lh.MacAddress);
                Application.Exit();
            }
        }
    }
}
