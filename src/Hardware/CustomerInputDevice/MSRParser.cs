/*
 * Adapts CardParser to the IMSRParser interface. ParseTrackData copies the track 1 and track 2
 * sentinel settings into a fresh CardParser, so no parsed state carries over between reads, then
 * maps the ParseAllTracks code to an MSRDeviceData, returning null when no track matched. The
 * Track3 settings are held but not passed to the parser.
 */
using System;
using System.Windows.Forms;
using PrideRio.Hardware;

namespace PrideRio.Hardware.CustomerInputDevice
{
    public class MSRParser : IMSRParser
    {
        #region IMSRParser Members
        public string Track1SS { get; set; }

        public string Track1FS { get; set; }

        public string Track1ES { get; set; }

        public string Track2SS { get; set; }

        public string Track2FS { get; set; }

        public string Track2ES { get; set; }

        public string Track3SS { get; set; }

        public string Track3FS { get; set; }

        public string Track3ES { get; set; }

        public IMSRDeviceData ParseTrackData(string trackData)
        {
            CardParser cp = new CardParser();
            // Unset properties are null, which the CardParser setters ignore, so its defaults stay
            // in force.
            cp.Track1SS = this.Track1SS;
            cp.Track1FS = this.Track1FS;
            cp.Track1ES = this.Track1ES;
            cp.Track2SS = this.Track2SS;
            cp.Track2FS = this.Track2FS;
            cp.Track2ES = this.Track2ES;

            MSRDeviceData msrData = null;
            int TracksAvailable = 0;
            try
            {
                TracksAvailable = cp.ParseAllTracks(trackData);
                // Codes 1 and 3 both include track 1, so the name is available; Track2 is filled
                // only for 3.
                if (TracksAvailable == 1 || TracksAvailable == 3)
                {
                    msrData = new MSRDeviceData
                    {
                        CardNumber = cp.PAN,
                        ExpDate = cp.ExpDate,
                        MemberName = cp.AccountHolderName,
                        Track1 = cp.Track1,
                        Track2 = TracksAvailable == 3 ? cp.Track2 : string.Empty
                    };
                }
                else if (TracksAvailable == 2)
                {
                    // Track 2 alone carries no name, so MemberName and Track1 stay null.
                    msrData = new MSRDeviceData
                    {
                        CardNumber = cp.PAN,
                        ExpDate = cp.ExpDate,
                        Track2 = cp.Track2
                    };
                }
            }
            catch (Exception ex)
            {

                // Any exception, such as a null trackData reaching Regex.Match, is shown in a
                // message box and the method returns null, the same as when no track matched.
                MessageBox.Show(ex.ToString());
            }
            return msrData;
        }

        #endregion

        #region IPOSDevice Members

        public string Description
        {
            get { return "MSR Parser Utility To provide MSR parsing ability"; }
        }

        public string DeviceName
        {
            get { return "MSRParser"; }
        }

        public void Open()
        {

        }

        public void Close()
        {

        }

        public void DisplayMessage(string message)
        {

        }

        public void ClearMessage()
        {

        }
        #endregion
    }
}
