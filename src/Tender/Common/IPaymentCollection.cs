using System.Collections.Generic;

namespace PrideRio.Tender.Common
{
    /// <summary>
    /// Payments accepted by Add must implement IPayment.
    /// </summary>
    public interface IPaymentCollection<T> : IEnumerable<T> where T : IPayment
    {
        /// <summary>
        /// Adds the specified payment.
        /// </summary>
        /// <param name="payment">The payment.</param>
        void Add(T payment);
    }
}
