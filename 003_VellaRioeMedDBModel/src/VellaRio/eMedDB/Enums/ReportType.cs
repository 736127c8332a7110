/*
 * Names the report kinds as const strings equal to their identifiers; callers store or compare
 * these exact texts.
 */
namespace VellaRio.eMedDB.Enums
{
    public class ReportType
    {
        public const string CLINIC_REPORT = "CLINIC_REPORT";
        public const string RECEIPT_REPORT = "RECEIPT_REPORT";
        public const string DRUG_PRESCRIPTION = "DRUG_PRESCRIPTION";
        public const string LAB_REPORT = "LAB_REPORT";
        public const string RECEIPT_REGISTER = "RECEIPT_REGISTER";
    }
}
