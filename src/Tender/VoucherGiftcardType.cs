/*
 * Voucher kinds; Unknown is the last value, so a default field reads Rechargeable.
 */
namespace PrideRio.Tender
{
    public enum VoucherGiftcardType
    {
        Rechargeable,
        Disposable,
        Coupon,
        Unknown
    }
}
