/*
 * ConsultFee is 0, so an unset item type reads ConsultFee.
 */
namespace VellaRio.eMedAppData.Enums
{
    public enum InvoiceItemType
    {
        ConsultFee = 0,
        Other = 1
    }
}
