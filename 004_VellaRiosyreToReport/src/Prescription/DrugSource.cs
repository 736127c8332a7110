/*
 * Plain holder for one prescribed drug's details, with every field, dates included, kept as a
 * string and no checks on any value.
 */
namespace VellaRio.syreToReport.Prescription
{
    public class DrugSource
    {
        public string Drug { get; set; }
        public string Formulation { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Frequency { get; set; }
        public string Remarks { get; set; }
        public string Route { get; set; }
        public string GenericName { get; set; }
        public string Strength { get; set; }
    }
}
