/*
 * Contract for a card-read parser that is also a POS device: sentinel settings for three tracks
 * and a method turning raw read text into card data.
 */
namespace PrideRio.Hardware
{
    public interface IMSRParser:IPOSDevice
    {
        string Track1SS { get; }
        string Track1FS { get; }
        string Track1ES { get;}
        string Track2SS { get; }
        string Track2FS { get; }
        string Track2ES { get; }
        string Track3SS { get; }
        string Track3FS { get; }
        string Track3ES { get; }

        IMSRDeviceData ParseTrackData(string trackData);
    }
}
