/*
 * Card transaction kinds; Unknown is value 0 and so the default for an unset field.
 */
namespace PrideRio.Tender
{
    public enum CCTransactionType
    {
        Unknown,
        SalesSwiped,
        SalesManual,
        SaleForce,
        Credit,
        Refund,
        Void,
        Preauth,
        PreauthComplete,
        DebitSale,
        DebitReturn
    }

}
