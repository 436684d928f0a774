/*
 * Result of a card authorization, also the input to ICreditCardProcessor.Void and the item type
 * settled through ISettleRequest; besides approval codes and amounts it carries address and CVV
 * check results, CustomData and whether the card was swiped.
 */
using System.Collections.Generic;
using PrideRio.Tender.Common;

namespace PrideRio.Tender.CreditCard
{
    public interface IAuthResponse
    {
        string RefNum { get; }
        string ActionCode { get; }
        string AccountData { get; }
        string ApprovedTransDateTime { get; }
        string ApprovalCode { get; }
        decimal AuthorizedAmount { get; }
        string AvsResultCode { get; }
        string CurrencyCode { get; }
        IDictionary<string, object> CustomData { get; }
        string CvvResultCode { get; }
        string ErrorReason { get; }
        string RequestMessage { get; }
        string ResponseMessage { get; }
        decimal SettleAmount { get; }
        bool Swiped { get; }
    }
}
