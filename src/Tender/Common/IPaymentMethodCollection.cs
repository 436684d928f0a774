using System.Collections.Generic;

namespace PrideRio.Tender.Common
{
    /// <summary>
    /// Payment methods accepted by Add must implement IPaymentMethod.
    /// </summary>
    public interface IPaymentMethodCollection<T> : IEnumerable<T> where T : IPaymentMethod
    {
        /// <summary>
        /// Adds the specified payment method.
        /// </summary>
        /// <param name="paymentMethod">The payment method.</param>
        void Add(T paymentMethod);
    }
}
