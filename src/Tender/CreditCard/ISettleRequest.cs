/*
 * Batch settlement input: a batch ID and the authorization responses to settle.
 */
using System.Collections.Generic;

namespace PrideRio.Tender.CreditCard
{
    public interface ISettleRequest
    {
        string BatchID { get; }
        List<IAuthResponse> AuthResponses { get; }
    }
}
