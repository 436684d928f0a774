/*
 * Debit card payment info: IPaymentInfo plus cashback, track data and pin pad data.
 */
using PrideRio.Tender.Common;

namespace PrideRio.Tender.CreditCard
{
    public interface IDebitCardTenderInfo : IPaymentInfo
    {
        decimal CashbackAmount { get; }

        string TrackData { get; }
        IPinpadDeviceData PinpadData { get; }
    }
}
