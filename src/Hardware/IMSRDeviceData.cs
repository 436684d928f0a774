/*
 * Read-only view of one card read, as built by MSRParser.ParseTrackData from the parsed tracks.
 */
namespace PrideRio.Hardware
{
    public interface IMSRDeviceData
    {
        string Track1 { get; }
        string Track2 { get; }
        string Track3 { get; }
        string CardNumber { get; }
        string ExpDate { get; }
        string MemberName { get; }
    }
}
