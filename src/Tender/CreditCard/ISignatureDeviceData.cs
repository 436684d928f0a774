namespace PrideRio.Tender.CreditCard
{
    /// <summary>
    /// Data returned after capturing the customer's signature on an electronic signature pad
    /// </summary>
    public interface ISignatureDeviceData
    {
        byte[] ImageData { get; }
    }
}
