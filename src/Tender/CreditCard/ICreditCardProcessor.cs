/*
 * Contract for a card payment processor: authorize, adjust, void and settle calls, plus the
 * card-read parser and pin pad it may use. Both devices and the merchant ID have setters, so a
 * host can assign them; ProcessorGuid identifies the processor.
 */
using System;
using PrideRio.Hardware;

namespace PrideRio.Tender.CreditCard
{
    public interface ICreditCardProcessor
    {
        bool DirectDeviceControl { get; }
        int GetBatchSize();
        ICCResponse Authorize(IAuthRequest ccRequest);
        ICCResponse Adjustment(IAuthRequest ccRequest);
        IVoidResponse Void(IAuthResponse authResponse);
        ISettleResponse Settle(ISettleRequest settleRequest);

        IMSRParser MSRDevice { get; set; }
        IPinPadDevice PinPadDevice { get; set; }
        string MerchantID { get; set; }
        void Configure();

        /// <summary>
        /// Gets the processor guid.
        /// </summary>
        /// <value>The processor guid.</value>
        Guid ProcessorGuid { get; }
    }
}
