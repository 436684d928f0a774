using System;

namespace PrideRio.Tender.Check
{
    /// <summary>
    /// Check tender processor. It authorises an amount and reuses the credit-card settlement
    /// contracts.
    /// </summary>
    public interface ICheckProcessor
    {
        bool DirectDeviceControl { get; }
        int GetBatchSize();
        ICheckResponse Authorize(decimal amount);
        CreditCard.ISettleResponse Settle(CreditCard.ISettleRequest settleRequest);

        /// <summary>
        /// Gets the processor guid.
        /// </summary>
        /// <value>The processor guid.</value>
        Guid ProcessorGuid { get; }
    }
}
