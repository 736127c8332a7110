/*
 * A serializable record of seven strings, including rptid and LabtestId, with no logic; each unset
 * property reads as null, and GetNewInstance returns a fresh, empty one.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class LabTestReport : EMedBase
    {
        public string rptid { get; set; }
        public string ReportName { get; set; }
        public string DocType { get; set; }
        public string DocName { get; set; }
        public string LabtestId { get; set; }
        public string FormField { get; set; }
        public string Profile_Name { get; set; }
        public override EMedBase GetNewInstance() { return new LabTestReport(); }
    }
}
