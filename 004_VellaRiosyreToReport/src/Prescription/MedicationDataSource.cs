/*
 * Turns one medication row of a data table into display-ready strings for a prescription report.
 * Load copies the columns and reformats the frequency through GetSeparator. GetSeparator also
 * decides whether GetFrequencyDetails adds its per-meal caption. Load then appends a rough
 * duration to the date range. The report preferences given through SetPreferences choose whether
 * labels and the duration are translated and whether the duration is added, so SetPreferences must
 * be called before Load.
 */
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace VellaRio.syreToReport.Prescription {
    public class MedicationDataSource {
        /// <summary>
        /// Preference list read by the language and date lookups; until SetPreferences runs it is
        /// null, and those lookups throw.
        /// </summary>
        private List<SyreToReportPreference> _preferences;

        /// <summary>
        /// Starts true; GetSeparator clears or sets it, and GetFrequencyDetails shows the meal
        /// caption only while it is true.
        /// </summary>
        private bool _isFrequencyNumeric = true;
        public string Formulation { get; set; }
        public string Generic { get; set; }
        public string Drug { get; set; }
        public string Strength { get; set; }
        public string Frequency { get; set; }
        public string From { get; set; }
        public string Route { get; set; }
        public string To { get; set; }
        public string Remarks { get; set; }
        public string DateRange { get; set; }
        public string FrequencyDetails { get; set; }
        public DateTime VisitDate { get; set; }

        public void SetPreferences(List<SyreToReportPreference> pref) {
            _preferences = pref;
        }

        public void Load(DataRow row) {
            this.Drug = row["Drug"].ToString().Trim();
            this.Route = row["Route"].ToString().Trim();
            this.Generic = row["Generic Name"].ToString().Trim();
            this.Formulation = row["Formulation"].ToString().Trim();
            this.Strength = row["Strength"].ToString().Trim();
            this.Frequency = row["Frequency"].ToString().Trim();
            InitFrequency();
            this.From = row["From Date"].ToString();
            this.To = row["To Date"].ToString();
            this.Remarks = Environment.NewLine + row["Remarks"].ToString();
            this.FrequencyDetails = GetFrequencyDetails();
            this.DateRange = From + " to " + To;
            // Both dates are parsed again for the duration, so a value DateTime.Parse cannot read
            // throws here, after the other fields are already set.
            string toBeAdded = GetDateRange(DateTime.Parse(row["From Date"].ToString()), DateTime.Parse(row["To Date"].ToString()));
            if (NeedsTranslation) {
                toBeAdded = ReportSource.TranslationHelper.TranslateSentence(toBeAdded, this.GetLanguageName);
            }
            if (toBeAdded.Trim().Length > 0) {
                DateRange = DateRange + Environment.NewLine + toBeAdded;
            }
        }

        private void InitFrequency() {
            Frequency = GetSeparator(Frequency);
        }

        /// <summary>
        /// Widens a dash- or comma-separated dose pattern, so "1-0-1" becomes "1", twelve dashes,
        /// "0", twelve dashes, "1". Text whose first dash part is over 15 characters, or is a
        /// non-integer of two or more characters, is returned unchanged and marked non-numeric.
        /// </summary>
        private string GetSeparator(string x) {
            if (x.Contains("-")) {
                string[] freq = x.Split('-');
                if (freq[0].Length > 15) {
                    _isFrequencyNumeric = false;
                    return x;
                }
                if (freq[0].Length > 1) {
                    try {
                        int.Parse(freq[0]);
                    } catch (Exception) {
                        _isFrequencyNumeric = false;
                        return x;
                    }
                }
            }

            int count = 12;
            string separator = "";

            for (int i = 0; i < count; i++) {
                separator += "-";
            }
            string ret = x.Replace("-", separator);


            if (ret == x) {
                _isFrequencyNumeric = false;
            }
            x = ret;

            // Comma patterns such as "1,0,1" get the same wide separator and are marked numeric
            // again, even after the check above cleared the flag.
            if (x.Contains("1,") || x.Contains("0,")) {
                x = x.Replace(",", separator);
                this._isFrequencyNumeric = true;
            }
            return x;
        }

        /// <summary>
        /// Gives a coarse duration with 30-day months and 7-day weeks, largest unit first: 45 days
        /// gives "1 months", 20 days "2 weeks", and 0 or negative days an empty string.
        /// </summary>
        private string GetDateRange(DateTime from, DateTime to) {
            // When SHOW_DATES is YES or absent, no duration text is produced.
            if (ShowDates) {
                return "";
            }
            int days = (to - from).Days;
            int weeks = days / 7;
            int months = days / 30;
            if (months > 0) {
                return months.ToString() + " months";
            } else if (weeks > 0) {
                return weeks.ToString() + " weeks";
            } else if (days > 0) {
                return days.ToString() + " days";
            } else return "";
        }

        /// <summary>
        /// Caption placed under the widened frequency; English uses meal names, and other languages
        /// translate morning, noon and night.
        /// </summary>
        private string GetFrequencyDetails() {
            if (!_isFrequencyNumeric) {
                return "";
            }

            string str = Environment.NewLine + "(breakfast) (lunch) (dinner)";
            if (NeedsTranslation) {
                str = Environment.NewLine;
                str += "(" + ReportSource.ReportUtil.GetTranslations("morning", GetLanguageName) + ")  ";
                str += "(" + ReportSource.ReportUtil.GetTranslations("noon", GetLanguageName) + ")  ";
                str += "(" + ReportSource.ReportUtil.GetTranslations("night", GetLanguageName) + ")";
            }
            return str;
        }


        /// <summary>
        /// Any REPORT_LANGUAGE value other than ENGLISH turns translation on; only the first
        /// matching preference counts.
        /// </summary>
        private bool NeedsTranslation {
            get {
                var pref = _preferences.Where(i => i.Name == "REPORT_LANGUAGE").FirstOrDefault();
                if (pref == null) return false;
                return pref.Value != "ENGLISH";
            }
        }

        private string GetLanguageName {
            get {
                var pref = _preferences.Where(i => i.Name == "REPORT_LANGUAGE").FirstOrDefault();
                if (pref == null) return "ENGLISH";
                return pref.Value;
            }
        }


        private bool ShowDates {
            get {
                var pref = _preferences.Where(i => i.Name == "SHOW_DATES").FirstOrDefault();
                if (pref == null) return true;
                return pref.Value == "YES";
            }
        }
    }
}
