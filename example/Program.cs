using System;
using PrideRio.Hardware;
using PrideRio.Hardware.CustomerInputDevice;

namespace PrideRio.Example
{
    /// <summary>
    /// Parses the swipe text given as the first argument and prints the card fields.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            IMSRParser parser = new MSRParser();
            IMSRDeviceData data = parser.ParseTrackData(args.Length > 0 ? args[0] : "");
            if (data == null)
            {
                Console.WriteLine("No track found in the swipe.");
                return;
            }
            Console.WriteLine("Card number: " + data.CardNumber);
            Console.WriteLine("Expiry (MMYY): " + data.ExpDate);
            Console.WriteLine("Holder name: " + data.MemberName);
        }
    }
}
