/*
 * What a pin pad returns for a debit tender: encrypted PIN and extra data.
 */
namespace PrideRio.Tender.CreditCard
{
    public interface IPinpadDeviceData
    {
        string AdditionalData { get; }
        string EncryptedPin { get; }
    }
}
