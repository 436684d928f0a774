/*
 * Operations on a voucher; Activate is value 0 and so the default.
 */
namespace PrideRio.Tender
{
    public enum VoucherTransactionType
    {
        Activate,
        Redeem,
        Refund,
        AddValue,
        Reissue,
        TransferCardNumber,
        Deactivate,
        Void,
    }
}
