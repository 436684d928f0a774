namespace PrideRio.Hardware
{
    /// <summary>
    /// Extra data that a device hands back with its response.
    /// </summary>
    interface IPOSDeviceData
    {
    }
}
