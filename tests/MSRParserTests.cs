/*
 * Checks MSRParser, which turns raw swipe text into IMSRDeviceData with card number, MMYY expiry,
 * the Track 1 name and both raw tracks. Only Track 1 supplies the name, a swipe with no recognised
 * track gives null, and a sentinel set on the parser replaces its default.
 */
using PrideRio.Hardware;
using PrideRio.Hardware.CustomerInputDevice;
using Xunit;

namespace PrideRio.Tests
{
    public class MSRParserTests
    {
        private const string Track1 = "%B4111111111111111^DOE/JOHN^2512101123?";
        private const string Track2 = ";4111111111111111=2512101999?";

        [Fact]
        public void TwoTrackSwipe_GivesCardFields()
        {
            IMSRParser parser = new MSRParser();

            IMSRDeviceData data = parser.ParseTrackData(Track1 + Track2);

            Assert.Equal("4111111111111111", data.CardNumber);
            Assert.Equal("1225", data.ExpDate);
            Assert.Equal("DOE/JOHN", data.MemberName);
            Assert.Equal(Track1, data.Track1);
            Assert.Equal(Track2, data.Track2);
        }

        [Fact]
        public void TrackTwoOnlySwipe_GivesNumberAndExpiryButNoName()
        {
            IMSRParser parser = new MSRParser();

            IMSRDeviceData data = parser.ParseTrackData(Track2);

            Assert.Equal("4111111111111111", data.CardNumber);
            Assert.Equal("1225", data.ExpDate);
            Assert.Equal(Track2, data.Track2);
            // Without Track 1 the name and Track 1 text are null, not empty.
            Assert.Null(data.MemberName);
            Assert.Null(data.Track1);
        }

        [Fact]
        public void SwipeWithNoTrack_GivesNull()
        {
            IMSRParser parser = new MSRParser();

            Assert.Null(parser.ParseTrackData(""));
        }

        [Fact]
        public void SentinelsSetOnParser_AreUsed_UnsetOnesFallBackToDefaults()
        {
            IMSRParser parser = new MSRParser { Track1SS = "#" };

            // Only the Track 1 sentinel changes; Track 2 still starts with ;.
            IMSRDeviceData data = parser.ParseTrackData("#B4111111111111111^DOE/JOHN^2512101?" + Track2);

            Assert.Equal("DOE/JOHN", data.MemberName);
            Assert.Equal(Track2, data.Track2);
            // With # kept as sentinel the % track is not recognised, and the earlier name does not
            // carry into this result.
            Assert.Null(parser.ParseTrackData(Track1 + Track2).MemberName);
        }
    }
}
