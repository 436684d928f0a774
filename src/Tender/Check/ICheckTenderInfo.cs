/*
 * Payment information for a check tender, adding account, check, identification and track data to
 * IPaymentInfo.
 */
using PrideRio.Tender.Common;

namespace PrideRio.Tender.Check
{
    public interface ICheckTenderInfo : IPaymentInfo
    {
        string AccountInfo { get; }
        string CheckNumber { get; }
        string CheckType { get; }
        string DriverLicense { get; }
        string StateCode { get; }
        string TrackData { get; }
    }
}
