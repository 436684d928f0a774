using System;

namespace PrideRio.Tender.Common
{
    /// <summary>
    /// This interface is used to abstract payment infomation. Base of Credit Cards, Gift Cards, and Store Account etc.
    /// </summary>
    public interface IPaymentInfo
    {

        /// <summary>
        /// Fields shared by every tender kind. TransactionDate is null when no date is known.
        /// </summary>
        string RefNum { get; }
        decimal TenderAmount { get; }
        decimal TaxAmount { get; }
        decimal TipAmount { get; }

        CCTransactionType TransactionType { get; }
        string CurrencyCode { get; }
        string ExtraData { get; }
        string ActionCode { get; }
        string PreApprovalCode { get; }
        DateTime? TransactionDate { get; }
    }
}
