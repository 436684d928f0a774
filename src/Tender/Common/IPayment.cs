namespace PrideRio.Tender.Common
{
    /// <summary>
    /// Payment is instance of <see cref="IPaymentMethod">IPaymentMethod</see> usage
    /// <seealso cref="IPaymentMethod"/>
    /// </summary>
    public interface IPayment
    {
        /// <summary>
        /// Gets the local amount.
        /// </summary>
        /// <value>The local amount.</value>
        decimal LocalAmount { get; }

        /// <summary>
        /// Gets the payment method.
        /// </summary>
        /// <value>The payment method.</value>
        IPaymentMethod PaymentMethod { get; }

    }
}
