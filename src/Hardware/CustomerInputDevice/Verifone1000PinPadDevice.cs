/*
 * An internal class with only an empty constructor and no state.
 */
namespace PrideRio.Hardware.CustomerInputDevice
{
    class Verifone1000PinPadDevice
    {
        public Verifone1000PinPadDevice()
        {

        }
    }
}
