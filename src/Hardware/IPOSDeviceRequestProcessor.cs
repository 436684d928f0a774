/*
 * Contract for running requests against one IPOSDevice, keeping the last request and response,
 * with a Reset.
 */
namespace PrideRio.Hardware
{
    interface IPOSDeviceRequestProcessor
    {
        IPOSDeviceRequest LastDeviceRequest { get; }
        IPOSDeviceRequest LastDeviceResponse { get; }
        IPOSDevice Device { get; }
        void Reset();
        IPOSDeviceResponse Execute(IPOSDeviceRequest DeviceRequest);
    }
}
