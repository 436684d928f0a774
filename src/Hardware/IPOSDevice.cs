/*
 * Common contract for point-of-sale devices: identity strings, opening and closing, and showing or
 * clearing a message.
 */
namespace PrideRio.Hardware
{
    public interface IPOSDevice
    {
        string Description { get; }
        string DeviceName { get; }
        void Open();
        void Close();
        void DisplayMessage(string message);
        void ClearMessage();
    }
}
