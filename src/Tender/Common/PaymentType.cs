namespace PrideRio.Tender.Common
{
    /// <summary>
    /// Enum PaymentType is used to specify Payment type 
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// Enum Account
        /// </summary>
        Account,
        /// <summary>
        /// The cash
        /// </summary>
        Cash,
        /// <summary>
        /// The check
        /// </summary>
        Check,
        /// <summary>
        /// The credit card
        /// </summary>
        CreditCard,
        /// <summary>
        /// The debit card
        /// </summary>
        DebitCard,
        /// <summary>
        /// The gift card
        /// </summary>
        Giftcard,
        /// <summary>
        /// The voucher
        /// </summary>
        Voucher,
        /// <summary>
        /// Enum Others.
        /// </summary>
        Others
    }
}
