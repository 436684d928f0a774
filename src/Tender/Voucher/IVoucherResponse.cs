/*
 * Result of a voucher operation, shaped like IAuthResponse but with RemainingBalance in place of
 * the action code, AVS result and settle amount, plus approval data, CustomData and the raw
 * messages.
 */
using System.Collections.Generic;

namespace PrideRio.Tender.Voucher
{
    public interface IVoucherResponse
    {
        string RefNum { get; }
        string AccountData { get; }
        string ApprovedTransDateTime { get; }
        string ApprovalCode { get; }
        decimal AuthorizedAmount { get; }
        decimal RemainingBalance { get; }
        string CurrencyCode { get; }
        IDictionary<string, object> CustomData { get; }
        string CvvResultCode { get; }
        string ErrorReason { get; }
        string RequestMessage { get; }
        string ResponseMessage { get; }
        bool Swiped { get; }
    }
}
