/*
 * States a card authorization can be in, from not authorized through settlement failures.
 */
namespace PrideRio.Tender
{
    public enum AuthStatus
    {
        NotAuthorized,
        Open,
        Settled,
        Voided,
        AuthrozationFailure,
        SettlementFailure,
        SettlementFailureAll
    }
}
