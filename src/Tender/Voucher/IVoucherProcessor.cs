using System;

namespace PrideRio.Tender.Voucher
{
    /// <summary>
    /// Interface IVoucherProcessor
    /// </summary>
    public interface IVoucherProcessor
    {
        /// <summary>
        /// Authorizes the specified amount.
        /// </summary>
        /// <param name="amount">The amount.</param>
        /// <param name="voucherCode">The voucher code.</param>
        /// <param name="authAmount">The auth amount.</param>
        /// <param name="remainingBalance">The remaining balance.</param>
        /// <returns><c>true</c> if Authorized is successful, <c>false</c> otherwise.</returns>
        bool Authorize(decimal amount, out string voucherCode, out decimal authAmount, out decimal remainingBalance);

        /// <summary>
        /// Gets the processor guid.
        /// </summary>
        /// <value>The processor guid.</value>
        Guid ProcessorGuid { get; }
    }
}
