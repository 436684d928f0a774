/*
 * Voucher request: reference, POS ticket number and the voucher payments involved.
 */
using System.Collections.Generic;

namespace PrideRio.Tender.Voucher
{
    public interface IVoucherRequest
    {

        string RefNum { get; }
        string POSTicketNumber { get; }
        List<IVoucherInfo> PaymentInfoList { get; }
    }
}
