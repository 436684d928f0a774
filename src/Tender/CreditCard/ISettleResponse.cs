/*
 * Outcome of settling a batch, returned by ICreditCardProcessor.Settle and ICheckProcessor.Settle,
 * with the settled amount and a SettleStatus.
 */
namespace PrideRio.Tender.CreditCard
{
    public interface ISettleResponse
    {
        string RefNum { get; }
        string ApprovalCode { get; }
        string ErrorReason { get; }
        string RequestMessage { get; }
        string ResponseMessage { get; }
        decimal SettledAmount { get; }
        SettleStatus SettleStatus { get; }
    }
}
