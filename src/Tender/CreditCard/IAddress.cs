/*
 * Read-only postal address with a name and an ISO country code, used by IAuthRequest.
 */
namespace PrideRio.Tender.CreditCard
{
    public interface IAddress
    {
        string Address1 { get;}
        string Address2{ get;}
        string City{ get;}
        string CountryIsoCode{ get;}
        string Name{ get;}
        string State{ get;}
        string ZipCode{ get;}
    }
}
