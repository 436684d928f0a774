namespace PrideRio.Tender.Common
{
    /// <summary>
    /// Interface IPaymentMethod is used to abstract payment methods.
    /// </summary>
    public interface IPaymentMethod
    {
        /// <summary>
        /// Gets the name of the payment method.
        /// </summary>
        /// <value>The name of the payment method.</value>
        string Name { get; }
        /// <summary>
        /// Gets the description of the payment method.
        /// </summary>
        /// <value>The description of the payment method.</value>
        string Description { get; }
        /// <summary>
        /// Gets the type of the payment method.
        /// </summary>
        /// <value>The type of the payment method.</value>
        PaymentType Type { get; }
        /// <summary>
        /// Gets the payment method id.
        /// </summary>
        /// <value>The payment method id.</value>
        string Id { get; }
        /// <summary>
        /// Gets a value indicating whether this instance is active.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        bool IsActive { get; }
        /// <summary>
        /// Gets a value indicating whether [allow over tendering].
        /// </summary>
        /// <value><c>true</c> if [allow over tendering]; otherwise, <c>false</c>.</value>
        bool AllowOverTendering { get; }
        /// <summary>
        /// Gets a value indicating whether [allow multi tendering].
        /// </summary>
        /// <value><c>true</c> if [allow multi tendering]; otherwise, <c>false</c>.</value>
        bool AllowMultiTendering { get; }
        /// <summary>
        /// Gets a value indicating whether [authorization required].
        /// </summary>
        /// <value><c>true</c> if [authorization required]; otherwise, <c>false</c>.</value>
        bool AuthorizationRequired { get; }
        /// <summary>
        /// Gets a value indicating whether [open cash drawer].
        /// </summary>
        /// <value><c>true</c> if [open cash drawer]; otherwise, <c>false</c>.</value>
        bool OpenCashDrawer { get; }

        /// <summary>
        /// Gets the maximum amount allowed for the payment type .
        /// </summary>
        /// <value>The maximum amount.</value>
        decimal MaximumAmount { get; }

        /// <summary>
        /// Makes the payment.
        /// </summary>
        /// <param name="Amount">The amount.</param>
        IPayment MakePayment(decimal Amount);

        /// <summary>
        /// Recalls the payment.
        /// </summary>
        /// <param name="paymentID">The payment unique identifier.</param>
        IPayment RecallPayment(int paymentID);

        /// <summary>
        /// Gets any additional info to be used by the payment method.
        /// </summary>
        /// <value>
        /// The add in information.
        /// </value>
        string AddInInfo { get; }
        
    }
}
