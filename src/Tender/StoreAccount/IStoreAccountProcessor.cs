/*
 * Store account check: Authorize returns whether an amount is approved and outputs the available
 * balance.
 */
using System;

namespace PrideRio.Tender.StoreAccount
{
    public interface IStoreAccountProcessor
    {
        bool Authorize(decimal amount, out decimal availableBalance);
        Guid ProcessorGuid { get; }
    }
}
