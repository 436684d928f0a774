/*
 * Checks how CardParser splits magnetic-stripe track text into field properties: each case builds
 * a fresh parser, sometimes presets a sentinel or PAN, calls a parse method and reads the fields
 * back.
 */
using PrideRio.Hardware;
using Xunit;

namespace PrideRio.Tests
{
    public class CardParserTests
    {
        /// <summary>
        /// Sentinel %, format code B, PAN 1234, name DOE/J, expiry 2512, service code 101, extra
        /// data ABC, end sentinel ?.
        /// </summary>
        private const string Track1 = "%B1234^DOE/J^2512101ABC?";
        /// <summary>
        /// Fields sit between ; and =, then expiry 2512, service code 101 and discretionary data
        /// 999.
        /// </summary>
        private const string Track2 = ";5678=2512101999?";

        /// <summary>
        /// The result is a bit set, 1 for Track 1 and 2 for Track 2, so both give 1 + 2 = 3 and
        /// none gives 0.
        /// </summary>
        [Theory]
        [InlineData("", 0)]
        [InlineData(Track1, 1)]
        [InlineData(Track2, 2)]
        [InlineData(Track1 + Track2, 3)]
        public void ParseAllTracks_ReturnsWhichTracksWereFound(string input, int expected)
        {
            Assert.Equal(expected, new CardParser().ParseAllTracks(input));
        }

        [Fact]
        public void ParseTrack1_SplitsFields()
        {
            CardParser parser = new CardParser();

            parser.ParseTrack1(Track1);

            Assert.Equal(Track1, parser.Track1);
            Assert.Equal("B", parser.FormatCode);
            Assert.Equal("1234", parser.PAN);
            Assert.Equal("DOE/J", parser.AccountHolderName);
            // The track holds 2512 as YYMM; the parser gives 1225, month first.
            Assert.Equal("1225", parser.ExpDate);
            Assert.Equal("101", parser.ServiceCode);
            Assert.Equal("ABC", parser.AdditionalInformation);
        }

        [Fact]
        public void ParseTrack2_SplitsFields()
        {
            CardParser parser = new CardParser();

            parser.ParseTrack2(Track2);

            Assert.Equal(Track2, parser.Track2);
            Assert.Equal("5678", parser.PAN);
            Assert.Equal("1225", parser.ExpDate);
            Assert.Equal("101", parser.ServiceCode);
            Assert.Equal("999", parser.DiscretionaryData);
        }

        [Fact]
        public void PanRules()
        {
            CardParser digitFirst = new CardParser();
            // A digit after the sentinel is the format code and also stays as the first PAN digit.
            digitFirst.ParseTrack1("%41234^DOE/J^2512?");
            Assert.Equal("4", digitFirst.FormatCode);
            Assert.Equal("41234", digitFirst.PAN);

            // A preset 9999 survives a Track 1 PAN of equal length but a longer one replaces it.
            CardParser seeded = new CardParser { PAN = "9999" };
            seeded.ParseTrack1(Track1);
            Assert.Equal("9999", seeded.PAN);
            seeded.ParseTrack1("%B12345^DOE/J^2512?");
            Assert.Equal("12345", seeded.PAN);

            CardParser both = new CardParser();
            // With both tracks the Track 2 number remains, though the Track 1 number is longer.
            both.ParseAllTracks("%B123456789^DOE/J^2512?" + Track2);
            Assert.Equal("5678", both.PAN);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("##")]
        public void SentinelSetter_IgnoresNullAndValuesNotOneCharacter(string sentinel)
        {
            CardParser parser = new CardParser();

            parser.Track2SS = sentinel;

            // Track 2 still parses with its ; sentinel, so the rejected value changed nothing.
            Assert.Equal(2, parser.ParseTrack2(Track2));
        }

        [Fact]
        public void Clear_EmptiesParsedValuesAndKeepsSentinels()
        {
            CardParser parser = new CardParser { Track1SS = "#" };
            parser.ParseAllTracks("#B1234^DOE/J^2512101ABC?" + Track2);

            parser.Clear();

            Assert.Equal("", parser.PAN);
            Assert.Equal("", parser.AccountHolderName);
            Assert.Equal("", parser.ExpDate);
            Assert.Equal("", parser.ServiceCode);
            Assert.Equal("", parser.FormatCode);
            Assert.Equal("", parser.AdditionalInformation);
            Assert.Equal("", parser.DiscretionaryData);
            Assert.Equal("", parser.Track1);
            Assert.Equal("", parser.Track2);
            // The # sentinel set before Clear still finds Track 1 afterwards.
            Assert.Equal(1, parser.ParseTrack1("#B1234^DOE/J^2512?"));
        }
    }
}
