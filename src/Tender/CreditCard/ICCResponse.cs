/*
 * Authorization response extended with status, result flag and card details; Authorize and
 * Adjustment return it.
 */
namespace PrideRio.Tender.CreditCard
{
    public interface ICCResponse:IAuthResponse
    {
        AuthStatus AuthorizationStatus { get; }
        bool AuthrizationResult { get; }
        string CardType { get; }
        string CardMember { get; }
        string ExpDate { get; }
    }
}
