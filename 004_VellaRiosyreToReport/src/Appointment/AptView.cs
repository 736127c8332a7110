/*
 * Holds one appointment row read by the report query and derives the display strings the report
 * shows from it.
 */
using System;

namespace VellaRio.syreToReport.Appointment
{
    public class AptView
    {
        public DateTime AptTime { get; set; }
        public string AptType { get; set; }
        public long PatCode { get; set; }
        public string PatName { get; set; }
        public string City { get; set; }
        public string Contact { get; set; }
        /// <summary>
        /// Formats as day/month/two-digit year with leading zeros, so a fifth-of-March date prints
        /// as 05/03/ followed by the year's last two digits.
        /// </summary>
        public string Date  
        {
            get
            {
                var tmp = this.AptTime;
                if (tmp!=null)
                {
                    return tmp.ToString("dd/MM/yy");
                    
                }
                    return "";
            }
        }
        /// <summary>
        /// Uses 24-hour hours and minutes, so five past two in the afternoon shows as 14:05.
        /// </summary>
        public string Time
        {
            get
            {
                var tmp = this.AptTime;
                if (tmp != null)
                {
                    return tmp.ToString("HH:mm");
                }
                return "";
            }
        }
        /// <summary>
        /// Shortens the type to the first word before the first comma, plus the first word after
        /// it. For example "Follow up, New patient" splits into "Follow up" and " New patient",
        /// which becomes "Follow" and "New" and is returned as "Follow, New". Any text after a
        /// second comma is dropped, and AptType must not be null because Split is called on it.
        /// </summary>
        public string AptTypeView
        {
            get
            {
                string tmp = AptType;
                var parts = tmp.Split(',');
                if (parts.Length > 0)
                {
                    var g1 = parts[0];
                    string g2 = "";
                    if (parts.Length > 1)
                    {
                        g2 = parts[1].Trim();
                        g2 = g2.Split(' ')[0];
                    }
                    tmp = g1.Split(' ')[0];
                    if (!string.IsNullOrWhiteSpace(g2))
                    {
                        tmp = tmp + ", " + g2;
                    }
                }
                return tmp;
            }
        }

    }
}
