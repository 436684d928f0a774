namespace PrideRio.Tender.CreditCard
{
    /// <summary>
    /// Objects of this type are returned after a void transaction has been processed
    /// </summary>
    public interface IVoidResponse
    {
        string ErrorMessage { get; }
        bool VoidSuccessful { get; }
        string ResponseMessage { get; }
        string RefNumber { get; }
    }
}
