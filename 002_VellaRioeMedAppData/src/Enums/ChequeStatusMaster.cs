/*
 * Cheque states numbered 0 to 4; an unset value reads UNKNOWN.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum ChequeStatusMaster
    {
        UNKNOWN = 0,
        RECEIVED = 1,
        DEPOSITED = 2,
        CLEARED = 3,
        BOUNCED = 4
    }
}
