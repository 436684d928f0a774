/*
 * Extracts card fields from raw magnetic-stripe text in the standard track 1 and track 2 layouts.
 * Each parse method finds its track with a regular expression built from the one-character
 * sentinels, drops the first and last characters, splits the rest on the separator and stores the
 * pieces in fields behind read-only properties. ParseAllTracks runs track 1 and then track 2, so
 * track 2 overwrites the shared PAN, expiry and service code. Parsed values persist across calls
 * until Clear runs, which the constructor does once.
 */
using System;
using System.Text.RegularExpressions;

namespace PrideRio.Hardware
{
    public class CardParser
    {
        /// <summary>
        /// Start sentinel for track 1. The setter ignores null and any value whose trimmed length
        /// is not 1, so the previous sentinel (default "%") stays in place. A kept value is stored
        /// trimmed.
        /// </summary>
        public string Track1SS
        {
            get { return _track1SS; }
            set
            {
                if (value != null)
                {
                    if (value.Trim().Length == 1)
                        _track1SS = value.Trim();
                }
            }
        }

        /// <summary>
        /// The character the track 1 body is split on; the setter keeps or ignores values by the
        /// same rule as Track1SS, and the track 2 sentinels below follow it too.
        /// </summary>
        public string Track1FS
        {
            get
            {
                return _track1FS;
            }
            set
            {
                if (value != null)
                {
                    if (value.Trim().Length == 1)
                        _track1FS = value.Trim();
                }
            }
        }

        public string Track1ES
        {
            get
            {
                return _track1ES;
            }
            set
            {
                if (value != null)
                {
                    if (value.Trim().Length == 1)
                        _track1ES = value.Trim();
                }
            }
        }

        public string Track2SS
        {
            get
            {
                return _track2SS;
            }
            set
            {
                if (value != null)
                    if (value.Trim().Length == 1)
                        _track2SS = value.Trim();
            }
        }

        public string Track2FS
        {
            get
            {
                return _track2FS;
            }
            set
            {
                if (value != null)
                {
                    if (value.Trim().Length == 1)
                        _track2FS = value.Trim();
                }
            }
        }

        public string Track2ES
        {
            get
            {
                return _track2ES;
            }
            set
            {
                if (value != null)
                {
                    if (value.Trim().Length == 1)
                        _track2ES = value.Trim();
                }
            }
        }

        public string Track1
        {
            get
            {
                return _Track1;
            }
        }

        public string Track2
        {
            get
            {
                return _Track2;
            }
        }

        /// <summary>
        /// The only parsed value with a public setter; a preset PAN matters to ParseTrack1, which
        /// replaces only a shorter one.
        /// </summary>
        public string PAN
        {
            get
            {
                return _PAN;
            }
            set
            {
                _PAN = value;
            }
        }

        public string AccountHolderName
        {
            get
            {
                return _AccountHolderName;
            }
        }

        public string ExpDate
        {
            get
            {
                return _ExpDate;
            }
        }

        public string ServiceCode
        {
            get
            {
                return _ServiceCode;
            }
        }

        public string DiscretionaryData
        {
            get
            {
                return _DiscretionaryData;
            }
        }

        public string AdditionalInformation
        {
            get
            {
                return _AdditionalInformation;
            }
        }

        public string FormatCode
        {
            get
            {
                return _FormatCode;
            }
        }

        /// <summary>
        /// Defaults: track 1 starts with %, splits fields on ^ and ends with ?; track 2 uses ;, =
        /// and ?.
        /// </summary>
        private string _track1SS = "%";
        private string _track1FS = "^";
        private string _track1ES = "?";

        private string _track2SS = ";";
        private string _track2FS = "=";
        private string _track2ES = "?";

        private string _Track1;
        private string _Track2;

        private string _PAN = "";
        private string _AccountHolderName = "";
        private string _ExpDate = "";
        private string _ServiceCode = "";
        private string _DiscretionaryData;
        private string _AdditionalInformation;
        private string _FormatCode;

        public CardParser()
        {
            Clear();
        }

        /// <summary>
        /// Empties every parsed value but keeps the sentinel settings; the parse methods overwrite
        /// only what they find, so an earlier card's values can otherwise remain.
        /// </summary>
        public void Clear()
        {
            _AccountHolderName = string.Empty;
            _AdditionalInformation = string.Empty;
            _DiscretionaryData = string.Empty;
            _ExpDate = string.Empty;
            _FormatCode = string.Empty;
            _PAN = string.Empty;
            _ServiceCode = string.Empty;
            _Track1 = string.Empty;
            _Track2 = string.Empty;
        }

        public int ParseTrack1(string input)
        {
            // Returns 0, meaning no track 1 found, unless every sentinel is one character; the
            // split below uses the separator's first character.
            if (_track1SS.Length != 1 || _track1FS.Length != 1 || _track1ES.Length != 1)
                return 0;

            // With the defaults the pattern is %.[^\?]+\? : the start sentinel, any one character,
            // then characters other than ? up to the end sentinel, so the first ? ends the track.
            string pattern = _track1SS + @".[^\?]+\" + _track1ES;
            Match m = Regex.Match(input, pattern, RegexOptions.None);
            if (m.Success)
            {
                // Example: input %B1234567890^DOE/J^2512101? matches whole; dropping both
                // sentinels and splitting on ^ gives B1234567890, DOE/J and 2512101.
                _Track1 = m.Value;
                if (_Track1.Length > 3)
                {
                    String[] fields = _Track1.Substring(1, _Track1.Length - 2).Split(_track1FS[0]);
                    // The first field is a one-character format code followed by the account
                    // number, so it needs two characters or more.
                    if (fields.Length != 0 && fields[0].Length > 1)
                    {
                        _FormatCode = fields[0].Substring(0, 1);

                        // In the example the format code B is not a digit, so PAN becomes
                        // 1234567890 if the held PAN is shorter; a digit format code keeps the
                        // whole field, digit included.
                        if (_PAN.Length < fields[0].Substring(1).Length)
                        {
                            if (_FormatCode[0] >= '0' && _FormatCode[0] <= '9')
                            {
                                _PAN = fields[0];
                            }
                            else
                            {
                                _PAN = fields[0].Substring(1);
                            }
                        }
                    }
                    if (fields.Length > 1)
                    {
                        if (fields[1].Length >= 0)
                        {
                            _AccountHolderName = fields[1];
                        }
                    }
                    if (fields.Length > 2)
                    {
                        // The third field starts with YYMM: 2512101 gives 2512, stored swapped as
                        // MMYY 1225; characters five to seven, 101, are the service code and
                        // anything past the seventh is AdditionalInformation.
                        if (fields[2].Length > 3)
                        {
                            if (_ExpDate != fields[2].Substring(0, 4))
                            {
                                _ExpDate = fields[2].Substring(0, 4);
                                _ExpDate = _ExpDate.Substring(2, 2) + _ExpDate.Substring(0, 2);
                            }
                            if (fields[2].Length >= 7)
                                _ServiceCode = fields[2].Substring(4, 3);
                            if (fields[2].Length > 7)
                            {
                                _AdditionalInformation = fields[2].Substring(7);
                            }
                        }
                    }
                }
                // Returns 1 on any match, even when no field was long enough to extract.
                return 1;
            }
            return 0;
        }

        public int ParseTrack2(string input)
        {
            if (_track2SS.Length != 1 || _track2FS.Length != 1 || _track2ES.Length != 1)
                return 0;

            // Defaults give ;[0-9:<=>]+\? : a body of digits and : < = > only. The class is fixed,
            // so the body can hold only these characters whatever Track2FS is set to.
            string pattern = _track2SS + @"[0-9:<=>]+\" + _track2ES;
            Match m = Regex.Match(input, pattern, RegexOptions.None);
            if (m.Success)
            {
                _Track2 = m.Value;
                if (_Track2.Length > 3)
                {
                    // Example: ;1234567890=2512101123? splits on = into 1234567890 and 2512101123,
                    // giving PAN 1234567890, ExpDate 1225, ServiceCode 101 and DiscretionaryData
                    // 123.
                    String[] fields = _Track2.Substring(1, _Track2.Length - 2).Split(_track2FS[0]);
                    // No format code and no length test here: any account field of two or more
                    // characters replaces the PAN.
                    if (fields.Length != 0 && fields[0].Length > 1)
                        _PAN = fields[0];
                    if (fields.Length > 1)
                    {
                        if (fields[1].Length > 3)
                        {
                            if (_ExpDate != fields[1].Substring(0, 4))
                            {
                                _ExpDate = fields[1].Substring(0, 4);
                                _ExpDate = _ExpDate.Substring(2, 2) + _ExpDate.Substring(0, 2);
                            }
                            if (fields[1].Length >= 7)
                                _ServiceCode = fields[1].Substring(4, 3);
                            if (fields[1].Length > 7)
                            {
                                _DiscretionaryData = fields[1].Substring(7);
                            }
                        }
                    }
                }
                return 2;
            }
            return 0;
        }

        public int ParseAllTracks(string input)
        {
            // The sum is 0 for no track, 1 for track 1 only, 2 for track 2 only and 3 for both;
            // track 2 runs last, so its PAN, expiry and service code win when both match.
            int tracks = 0;
            tracks += ParseTrack1(input);
            tracks += ParseTrack2(input);
            if (tracks > 3)
                return tracks * -1;
            return tracks;
        }
    }
}
