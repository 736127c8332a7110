/*
 * Row models for encounter and lab pickers: EncounterView carries a consult date plus its display
 * text, and LabDisplay joins name parts for display.
 */
using System;


namespace VellaRio.eMedApp.Controls.Report.lab
{
    public class EncounterView
    {
        public long PatientId { get; set; }

        public long VisitId { get; set; }

        /// <summary>
        /// The "dd MMM, yyyy" format gives a two-digit day, the abbreviated month name in the
        /// current culture, a comma and the year.
        /// </summary>
        public String Date {
            get
            {
                return ConsultDate.ToString("dd MMM, yyyy");
			}
        }

        public DateTime ConsultDate { get; set; }
        public String Consultation{ get; set; }


        public int ConsultNo { get; set; }
    }

    public class LabDisplay
    {
        /// <summary>
        /// Matches ToString; an empty middle name leaves two spaces between the first and last
        /// names.
        /// </summary>
        public string Name { get { return Firstname + " " + Middlename + " " + Lastname; } }
        public string Firstname { get; set; }
        public string Middlename { get; set; }
        public string Lastname { get; set; }
        public string Specialiaty { get; set; }
        public long Id { get; set; }


        public override string ToString()
        {
            return Firstname + " " + Middlename + " " + Lastname;
        }
    }
}
