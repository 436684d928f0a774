namespace PrideRio.Hardware
{
    /// <summary>
    /// Communication Messages: Device command and response. 
    /// </summary>
    interface IPOSDeviceRequest
    {
        string DeviceCommandData { get; }
    }
}
