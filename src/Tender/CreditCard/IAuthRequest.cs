/*
 * Input to ICreditCardProcessor.Authorize and Adjustment: address, batch, CVV and reference
 * fields, plus one payment and a list of payments.
 */
using System.Collections.Generic;
using PrideRio.Tender.Common;

namespace PrideRio.Tender.CreditCard
{
    public interface IAuthRequest
    {
        IAddress Address { get; }
        string BatchNumber { get; }
        string CVV { get; }
        string RefNum { get; }
        string POSTicketNumber { get; }
        IPaymentInfo PaymentData { get; }

        List<IPaymentInfo> PaymentInfoList { get; }
    }
}
