/*
 * Credit card payment info: IPaymentInfo plus track data and a captured signature.
 */
using PrideRio.Tender.Common;

namespace PrideRio.Tender.CreditCard
{
    public interface ICreditCardTenderInfo : IPaymentInfo
    {
        string TrackData { get; }
        ISignatureDeviceData SignaturePadData { get; }
    }
}
