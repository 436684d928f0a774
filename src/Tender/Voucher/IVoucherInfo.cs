using System;
using PrideRio.Tender.Common;

namespace PrideRio.Tender.Voucher
{
    /// <summary>
    /// Interface IVoucherInfo is used to abstract Voucher(Gift Card is Extended from Voucher) to a generic payment.
    /// </summary>
    public interface IVoucherInfo : IPaymentInfo
    {
        /// <summary>
        /// Gets the VGC type.
        /// </summary>
        /// <value>The VGC type.</value>
        VoucherGiftcardType VoucherGiftcardType { get; }
        /// <summary>
        /// Which voucher operation this info describes, for example Redeem or AddValue.
        /// </summary>
        VoucherTransactionType VoucherTransactionType { get; }

        /// <summary>
        /// The only settable member, so a processor can record a code after the voucher is handled.
        /// </summary>
        string ChangeReturnCode { get; set; }

        /// <summary>
        /// Gets the voucher code.
        /// </summary>
        /// <value>The voucher code.</value>
        string VoucherCode { get; }

        /// <summary>
        /// Gets the available balance.
        /// </summary>
        /// <value>The available balance.</value>
        decimal AvailableBalance { get; }

        /// <summary>
        /// Gets the Add Amount.
        /// </summary>
        /// <value>The Add Amount.</value>
        decimal AddAmount { get; }

        /// <summary>
        /// Gets the used amount.
        /// </summary>
        /// <value>The used amount.</value>
        decimal UsedAmount { get; }

        /// <summary>
        /// Gets the issued amount.
        /// </summary>
        /// <value>The issued amount.</value>
        decimal IssuedAmount { get; }

        /// <summary>
        /// Gets the issued date.
        /// </summary>
        /// <value>The issued date.</value>
        DateTime IssuedDate { get; }

        /// <summary>
        /// Gets the exp date.
        /// </summary>
        /// <value>The exp date.</value>
        DateTime ExpDate { get; }

        /// <summary>
        /// Gets a value indicating whether this voucher is redeemed.
        /// </summary>
        /// <value><c>true</c> if this instance is redeemed; otherwise, <c>false</c>.</value>
        bool IsRedeemed { get; }

    }
}
