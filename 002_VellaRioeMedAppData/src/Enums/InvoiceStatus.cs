/*
 * Invoice states 0 to 3; the default zero means NOTSTARTED.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum InvoiceStatus
    {
        NOTSTARTED = 0,
        INPROGRESS = 1,
        COMPLETE = 2,
        APPDELETED = 3
    }
}
