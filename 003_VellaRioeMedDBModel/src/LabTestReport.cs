/*
 * Data class tying a report (rptid, ReportName, document type and name) to an optional lab test
 * through the nullable LabtestId.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class LabTestReport
    {
        public string rptid { get; set; }
        public string ReportName { get; set; }
        public string DocType { get; set; }
        public string DocName { get; set; }
        public Nullable<long> LabtestId { get; set; }
        public string FormField { get; set; }
        public string Profile_Name { get; set; }
    }
}
