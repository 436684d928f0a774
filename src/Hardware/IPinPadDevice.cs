/*
 * Abstract base for pin pad devices; it meets IPOSDevice only by declaring each member abstract,
 * so a subclass supplies all six.
 */
namespace PrideRio.Hardware
{
    public abstract class IPinPadDevice : IPOSDevice
    {
        public abstract string Description { get; }

        public abstract string DeviceName { get; }

        public abstract void Open();

        public abstract void Close();

        public abstract void DisplayMessage(string message);

        public abstract void ClearMessage();
    }
}
