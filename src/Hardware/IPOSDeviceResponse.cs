/*
 * Contract for a device reply: whether it responded, plus extra data.
 */
namespace PrideRio.Hardware
{
    interface IPOSDeviceResponse
    {
        bool Responded { get; }
        IPOSDeviceData ResponseExtraData { get; }
    }
}
