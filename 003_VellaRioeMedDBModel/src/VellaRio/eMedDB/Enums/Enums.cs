/*
 * Defines the fixed value sets used across the model for appointments, invoices, payments,
 * cheques, tests, roles, search, visit concepts and media.
 */
namespace VellaRio.eMedDB.Enums
{
    public enum AppointmentViewType
    {
        DAILY = 0,
        WEEKLY = 1
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no named status.
    /// </summary>
    public enum AppointmetStatus
    {
        NotArrived = 1,
        Arrived = 2,
        Transfer = 3,
        ConsultDone = 4,
        VisitDone = 5,
    }

    public enum CommentType
    {
        Administrative,
        Disease,
        Drug
    }

    public enum ExamProductType
    {
        NP
    }

    public enum InvoiceItemType
    {
        ConsultFee,
        Other
    }

    public enum InvoiceStatus
    {
        NOTSTARTED,
        INPROGRESS,
        COMPLETE,
        APPDELETED
    }

    public enum PatientTestType
    {
        LabTest,
        ImageTest,
        OtherTest,
        /// <summary>
        /// Clinic shares value 0 with LabTest, so the two compare equal and cannot be told apart
        /// once converted.
        /// </summary>
        Clinic = LabTest
    }

    public enum RestrictOptions
    {
        None,
        Mild,
        Moderate,
        Severe
    }

    /// <summary>
    /// Admin is 1, so Doctor becomes 2 and Receptionist 3; SysAdmin and Administrator both equal 1,
    /// making them interchangeable with Admin.
    /// </summary>
    public enum Role
    {
        Admin = 1,
        Doctor,
        Receptionist,
        SysAdmin = Admin,
        Administrator = Admin
    }

    public enum SearchType
    {
        Undefined,
        Drug,
        Disease,
        Clinic
    }

    public enum SpecialityType
    {
        Specialist,
        SubSpecialists,
        PrimaryCare,
        Other
    }

    /// <summary>
    /// Members take implicit values from 0 (Symptom) to 13 (Drug_Prescription), so inserting one
    /// shifts every later value.
    /// </summary>
    public enum VisitConceptType
    {
        Symptom,
        Medication,
        Ailment,
        Surgery,
        Family,
        Examination,
        Systemic,
        Treatment,
        Diagnosis,
        Recommendation,
        Requisition_LabTest,
        Requisition_ImageTest,
        Requisition_OtherTest,
        Drug_Prescription
    }

    public enum PaymentMode
    {
        /// <summary>
        /// UNKNOWN is 0, so an unset payment mode reads as UNKNOWN.
        /// </summary>
        UNKNOWN = 0,
        CASH = 1,
        CHEQUE = 2,

        ONLINE = 3,

        PAYPAL = 4,

        CREDITCARD = 5
    }

    public enum ChequeStatusMaster
    {
        UNKNOWN = 0,
        RECEIVED = 1,
        DEPOSITED = 2,
        CLEARED = 3,
        BOUNCED = 4
    }

    public enum MediaType
    {
        Image,
        Document,
        Audio,
        Video,
        Report
    }
}
