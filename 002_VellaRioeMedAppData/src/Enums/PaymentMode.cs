/*
 * Payment modes 0 to 7; an unset value reads as UNKNOWN, 0.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum PaymentMode
    {
        UNKNOWN = 0,
        CASH = 1,
        CHEQUE = 2,
        ONLINE = 3,
        PAYPAL = 4,
        CREDIT = 5,
        DEBIT = 6,
        OTHER = 7
    }
}
