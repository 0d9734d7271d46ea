/*
 * Turns NMEA sentences into values written on the DataStore given to the constructor. Parse cuts
 * off line endings, checks the leading '$' and any '*' checksum with NMEAValidationCheck, splits
 * the body with SeparateToken and passes the tokens to the parse method for GPGGA, GPGLL, GPGSA,
 * GPGSV, GPRMC or GPVTG. Several sentence types carry the same quantity, so each type has a static
 * priority per quantity in a Rating. The instance's currentRating records the highest priority
 * that has written each quantity, and a sentence overwrites a quantity only when its priority is
 * at least that value. GSV satellite data spans several sentences and is gathered in
 * tempGPSPosition until the last one arrives.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace gpsinfo
{
    public class NMEAParser
    {
        /// <summary>
        /// One priority per quantity, where higher numbers win. As a struct, every static Rating
        /// starts with all fields zero, and fields that InitRating does not set stay zero.
        /// </summary>
        struct Rating
        {
            public int GPSStatus;
            public int GPSMode;
            public int GPSCount;
            public int HDOP;
            public int LngLat;
            public int Speed;
            public int Direction;
            public int UTC;
        };

        /// <summary>
        /// Static priority tables, one per sentence type, filled once by InitRating from the static
        /// constructor and shared by every parser instance.
        /// </summary>
        static Rating GGA;
        static Rating GLL;
        static Rating GSA;
        static Rating RMC;
        static Rating VTG;
        static Rating ZDA;
        /// <summary>
        /// Highest priority that has written each quantity so far for this instance. It starts at
        /// all zeros and nothing here lowers it, so once GGA (200) has set the position, GLL (150)
        /// and RMC (100) no longer update it for the life of the parser.
        /// </summary>
        Rating currentRating;

        /// <summary>
        /// Satellites from the GSV sentences of the current cycle, keyed by PRN. They are published
        /// to ds.gr.GPSPosition only after the last sentence of the cycle.
        /// </summary>
        SortedList<int, GPSPos> tempGPSPosition = new SortedList<int, GPSPos>();

        DataStore ds;


        /// <summary>
        /// For position the order is GGA 200, GLL 150, RMC 100. Because the checks use &gt;=, a
        /// type always passes against its own earlier write, so repeated GGA sentences keep
        /// updating the position.
        /// </summary>
        static void InitRating()
        {
            GLL.GPSStatus = 200;
            RMC.GPSStatus = 180;
            GGA.GPSStatus = 80;
            GSA.GPSStatus = 50;

            GGA.GPSMode = 200;
            GLL.GPSMode = 100;
            RMC.GPSMode = 180;
            VTG.GPSMode = 150;

            GGA.GPSCount = 200;
            GSA.GPSCount = 100;

            GGA.HDOP = 100;
            GSA.HDOP = 200;

            GGA.LngLat = 200;
            GLL.LngLat = 150;
            RMC.LngLat = 100;

            RMC.Speed = 50;
            VTG.Speed = 200;

            RMC.Direction = 100;
            VTG.Direction = 200;

            RMC.UTC = 100;
            ZDA.UTC = 200;
        }


        /// <summary>
        /// Runs before the class is first used, so the tables are filled before any instance
        /// parses.
        /// </summary>
        static NMEAParser()
        {
            InitRating();
        }


        public NMEAParser(DataStore ds)
        {
            this.ds = ds;
        }

        /// <summary>
        /// Accepts a sentence that starts with '$' and either has no '*' or whose hex digits after
        /// the first '*' equal the XOR of every character between the '$' and that '*'. Example:
        /// for "$A*41" the XOR is 'A' = 0x41, and "41" read as hex is also 0x41, so it passes.
        /// </summary>
        public static bool NMEAValidationCheck(string data)
        {
            // An empty string fails here, before data[0] is read.
            if ((data.Length == 0 ) || (data[0] != '$'))
            {
                return false;
            }

            if (data.IndexOf('*') >= 0)		// if checksum characters exist
            {
                // Starts after the '$' at index 0 and stops before the '*'.
                string temp = data.Substring(1, data.IndexOf('*') - 1);	// verifiable string
                int checksum = 0;
                for (int i = 0; i < temp.Length; i++)
                    checksum = checksum ^ temp[i];

                try
                {
                    // The text after '*' must be hex digits only. An empty or non-hex tail throws
                    // FormatException and the sentence is rejected.
                    int chks = int.Parse(data.Substring(data.IndexOf('*') + 1), System.Globalization.NumberStyles.AllowHexSpecifier);	// checksum
                    if (checksum == chks)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (System.FormatException)
                {
                    return false;
                }
            }
            else
            {
                // Without a '*' there is nothing to verify, so any sentence starting with '$'
                // passes.
                return true;
            }
        }

        /// <summary>
        /// Expects a sentence already known to start with '$'. Split keeps empty fields, so each
        /// field stays at its position: "$GPGLL,4916.45,,A*xx" gives GPGLL, 4916.45, an empty
        /// string and A. The parse methods read tokens by that position.
        /// </summary>
        private static List<string> SeparateToken(string data)
        {
            data = data.Remove(0, 1);		// remove first character $
            if (data.IndexOf('*') >= 0)		// if checksum characters exist
            {
                // Drops the '*' and the checksum after it, so the last field does not carry them.
                data = data.Remove(data.IndexOf('*'));	// remove checksum fields
            }

            List<string> tokens = new List<string>();
            for (int i = 0; i < data.Split(',').Length; i++)
            {
                tokens.Add(data.Split(',')[i]);
            }
            return tokens;
        }

        /// <summary>
        /// Reads position at tokens 2-5, fix quality at 6, satellite count at 7, HDOP at 8,
        /// altitude at 9 and geoid height at 11. All writes share one try, so the first empty or
        /// malformed field ends the method and keeps only the values written before it.
        /// </summary>
        private void ParseGGA(List<string> tokens)
        {
            try
            {
                if (GGA.LngLat >= currentRating.LngLat)
                {
                    // Latitude is ddmm.mmmm, with two degree digits and then minutes divided by
                    // 60. Example: "4916.45" gives 49 + 16.45 / 60 = 49.2741... An empty field
                    // makes Substring throw ArgumentOutOfRangeException.
                    ds.gr.LngLat.latitude = double.Parse(tokens[2].Substring(0, 2), CultureInfo.InvariantCulture) + double.Parse(tokens[2].Substring(2), CultureInfo.InvariantCulture) / 60.0;
                    if (tokens[3] == "S")
                    {
                        ds.gr.LngLat.latitude = -ds.gr.LngLat.latitude;
                    }
                    // Longitude has three degree digits: "12311.12" gives 123 + 11.12 / 60 =
                    // 123.1853...
                    ds.gr.LngLat.longitude = double.Parse(tokens[4].Substring(0, 3), CultureInfo.InvariantCulture) + double.Parse(tokens[4].Substring(3), CultureInfo.InvariantCulture) / 60.0;
                    if (tokens[5] == "W")
                    {
                        ds.gr.LngLat.longitude = -ds.gr.LngLat.longitude;
                    }

                    // Raises the bar so that lower-priority position sentences stop overwriting
                    // the position.
                    currentRating.LngLat = GGA.LngLat;
                }

                // Parsed outside the rating checks because both the mode and the status below are
                // derived from it.
                int qf = int.Parse(tokens[6]);
                if (GGA.GPSMode >= currentRating.GPSMode)
                {
                    switch (qf)
                    {
                        case 0:
                            ds.gr.GPSMode = GPSMode.Invalid;
                            break;
                        case 1:         // SPS mode, fix valid
                            ds.gr.GPSMode = GPSMode.SPS;
                            break;
                        case 2:         // Differential, SPS mode, fix valid
                            ds.gr.GPSMode = GPSMode.DGPS;
                            break;
                        default:
                            ds.gr.GPSMode = GPSMode.Unknown;
                            break;
                    }
                    currentRating.GPSMode = GGA.GPSMode;
                }
                if (GGA.GPSStatus >= currentRating.GPSStatus)
                {
                    // Qualities 1 and 2 count as a fix, 0 means no fix, and any other value is
                    // Unknown.
                    if ((0 < qf) && (qf <= 2))
                    {
                        ds.gr.GPSStatus = GPSStatus.Active;
                    }
                    else if (qf == 0)
                    {
                        ds.gr.GPSStatus = GPSStatus.Deactive;
                    }
                    else
                    {
                        ds.gr.GPSStatus = GPSStatus.Unknown;
                    }
                    currentRating.GPSStatus = GGA.GPSStatus;
                }
                if (GGA.GPSCount >= currentRating.GPSCount)
                {
                    ds.gr.GPSCount = int.Parse(tokens[7]);
                    currentRating.GPSCount = GGA.GPSCount;
                }
                if (GGA.HDOP >= currentRating.HDOP)
                {
                    ds.gr.HDOP = double.Parse(tokens[8], CultureInfo.InvariantCulture);
                    currentRating.HDOP = GGA.HDOP;
                }
                // Height and geoid height have no rating and are written by every GGA that gets
                // this far.
                ds.gr.Height = double.Parse(tokens[9], CultureInfo.InvariantCulture);
                ds.gr.GeoidHeight = double.Parse(tokens[11], CultureInfo.InvariantCulture);
            }
            catch (System.FormatException) { }
            catch (System.ArgumentOutOfRangeException) { }
        }

        /// <summary>
        /// Reads position at tokens 1-4, the A/V status at 6 and the A/D/N mode letter at 7, with
        /// the same degree-minute conversion as GGA. Token 5 is not read.
        /// </summary>
        private void ParseGLL(List<string> tokens)
        {
            try
            {
                if (GLL.LngLat >= currentRating.LngLat)
                {
                    ds.gr.LngLat.latitude = double.Parse(tokens[1].Substring(0, 2), CultureInfo.InvariantCulture) + double.Parse(tokens[1].Substring(2), CultureInfo.InvariantCulture) / 60.0;
                    if (tokens[2] == "S")
                    {
                        ds.gr.LngLat.latitude = -ds.gr.LngLat.latitude;
                    }
                    ds.gr.LngLat.longitude = double.Parse(tokens[3].Substring(0, 3), CultureInfo.InvariantCulture) + double.Parse(tokens[3].Substring(3), CultureInfo.InvariantCulture) / 60.0;
                    if (tokens[4] == "W")
                    {
                        ds.gr.LngLat.longitude = -ds.gr.LngLat.longitude;
                    }

                    currentRating.LngLat = GLL.LngLat;
                }
                if (GLL.GPSStatus >= currentRating.GPSStatus)
                {
                    if (tokens[6] == "A")
                    {
                        ds.gr.GPSStatus = GPSStatus.Active;
                    }
                    else if (tokens[6] == "V")
                    {
                        ds.gr.GPSStatus = GPSStatus.Deactive;
                    }
                    else
                    {
                        ds.gr.GPSStatus = GPSStatus.Unknown;
                    }
                    currentRating.GPSStatus = GLL.GPSStatus;
                }
                if (GLL.GPSMode >= currentRating.GPSMode)
                {
                    // A maps to SPS, D to DGPS, N to Invalid, and anything else, including an
                    // empty field, to Unknown.
                    if (tokens[7] == "A")
                    {
                        ds.gr.GPSMode = GPSMode.SPS;
                    }
                    else if (tokens[7] == "D")
                    {
                        ds.gr.GPSMode = GPSMode.DGPS;
                    }
                    else if (tokens[7] == "N")
                    {
                        ds.gr.GPSMode = GPSMode.Invalid;
                    }
                    else
                    {
                        ds.gr.GPSMode = GPSMode.Unknown;
                    }
                    currentRating.GPSMode = GLL.GPSMode;
                }
            }
            catch (System.FormatException) { }
            catch (System.ArgumentOutOfRangeException) { }
        }

        /// <summary>
        /// Reads the fix type at token 2, twelve satellite slots at tokens 3-14, and PDOP, HDOP and
        /// VDOP at tokens 15-17.
        /// </summary>
        private void ParseGSA(List<string> tokens)
        {
            try
            {
                // Cleared before refilling, so the list holds the PRNs of the latest GSA instead
                // of growing.
                ds.gr.GPSEnables.Clear();
                for (int i = 3; i < 15; i++)
                {
                    // An empty slot throws FormatException here and is skipped without stopping
                    // the loop. Example: slots "04", "", "07" add 4 and 7. A missing token throws
                    // ArgumentOutOfRangeException instead, which the outer catch handles.
                    try
                    {
                        int enable = int.Parse(tokens[i]);
                        ds.gr.GPSEnables.Add(enable);
                    }
                    catch (System.FormatException) { }
                }

                // The measure is written whatever the rating, since no other parser here writes
                // it.
                int measure = int.Parse(tokens[2]);
                switch (measure)
                {
                    case 2:
                        ds.gr.GPSMeasure = GPSMeasure.Square;
                        break;
                    case 3:
                        ds.gr.GPSMeasure = GPSMeasure.Cube;
                        break;
                    default:
                        ds.gr.GPSMeasure = GPSMeasure.Unknown;
                        break;
                }

                if (GSA.GPSStatus >= currentRating.GPSStatus)
                {
                    switch (measure)
                    {
                        // Fix type 1 means no fix, and 2 and 3 mean a 2D or 3D fix.
                        case 1:
                            ds.gr.GPSStatus = GPSStatus.Deactive;
                            break;
                        case 2:         // 2D system
                        case 3:         // 3D system
                            ds.gr.GPSStatus = GPSStatus.Active;
                            break;
                        default:
                            ds.gr.GPSStatus = GPSStatus.Unknown;
                            break;
                    }
                    currentRating.GPSStatus = GSA.GPSStatus;
                }

                // PDOP and VDOP have no rating. HDOP competes with GGA, and GSA's 200 outranks
                // GGA's 100.
                ds.gr.PDOP = double.Parse(tokens[15], CultureInfo.InvariantCulture);
                if (GSA.HDOP >= currentRating.HDOP)
                {
                    ds.gr.HDOP = double.Parse(tokens[16], CultureInfo.InvariantCulture);
                    currentRating.HDOP = GSA.HDOP;
                }
                ds.gr.VDOP = double.Parse(tokens[17], CultureInfo.InvariantCulture);
            }
            catch (System.FormatException) { }
            catch (System.ArgumentOutOfRangeException) { }
        }

        /// <summary>
        /// Each GSV carries the total sentence count at token 1 and this sentence's number at token
        /// 2. From token 4 on it carries satellites as groups of PRN, elevation, azimuth and SNR,
        /// and token 3 is not read. Sentence 1 starts a fresh collection, and the sentence whose
        /// number equals the total publishes it.
        /// </summary>
        private void ParseGSV(List<string> tokens)
        {
            try
            {
                int seqno = int.Parse(tokens[2]);
                if (seqno == 1)
                {
                    tempGPSPosition.Clear();
                }
                // Steps one four-token group at a time: a sentence with 16 tokens yields groups at
                // 4, 8 and 12.
                for (int i = 4; i < tokens.Count; i += 4)
                {
                    int prn = int.Parse(tokens[i]);
                    int elevation, direction, snr;
                    // TryParse leaves 0 for an empty field, so a satellite with no SNR is stored
                    // with SNR 0 rather than dropped. Only the PRN has to parse.
                    int.TryParse(tokens[i + 1], out elevation);
                    int.TryParse(tokens[i + 2], out direction);
                    int.TryParse(tokens[i + 3], out snr);

                    try
                    {
                        // A PRN already seen in this cycle is updated in place. For a new PRN the
                        // indexer throws KeyNotFoundException, and the catch below adds the entry.
                        tempGPSPosition[prn].Elevation = elevation;
                        tempGPSPosition[prn].Direction = direction;
                        tempGPSPosition[prn].SNR = snr;
                    }
                    catch (KeyNotFoundException)
                    {
                        GPSPos pos = new GPSPos();
                        pos.PRN = prn;
                        pos.Elevation = elevation;
                        pos.Direction = direction;
                        pos.SNR = snr;

                        tempGPSPosition.Add(prn, pos);
                    }
                }
                // Only the last sentence of the cycle publishes. A new list is built from
                // tempGPSPosition, so clearing tempGPSPosition at the next sentence 1 does not
                // empty the published list.
                if (seqno == int.Parse(tokens[1]))
                {
                    ds.gr.GPSPosition = new SortedList<int, GPSPos>(tempGPSPosition);
                }
            }
            catch (System.FormatException) { }
            catch (System.ArgumentOutOfRangeException) { }
        }

        /// <summary>
        /// Reads time at token 1, status at 2, position at 3-6, speed at 7, course at 8, date at 9
        /// and mode at 12. The fraction, the timestamp and the rest sit in separate try blocks, so
        /// a bad time field still lets position and speed through.
        /// </summary>
        private void ParseRMC(List<string> tokens)
        {
            int millisec = 0;
            try
            {
                // Index 6 holds the '.' of hhmmss.sss, so the fraction starts at index 7. A field
                // shorter than seven characters throws here and leaves millisec at 0.
                string fraction = tokens[1].Substring(7);
                // The digit count sets the scale: "5" is 500 ms, "25" is 250 ms and "250" is 250
                // ms. Any other length leaves 0.
                switch (fraction.Length)
                {
                    case 1:
                        millisec = int.Parse(fraction) * 100;
                        break;
                    case 2:
                        millisec = int.Parse(fraction) * 10;
                        break;
                    case 3:
                        millisec = int.Parse(fraction);
                        break;
                }
            }
            catch (System.ArgumentOutOfRangeException) { }
            catch (System.FormatException) { }

            try
            {
                // The date field is ddmmyy, and the year is read as 20yy. UTC has no rating check
                // and is written by every RMC whose date and time parse. An out-of-range part
                // makes the DateTime constructor throw, which keeps the previous value.
                ds.gr.UTC = new DateTime(int.Parse("20" + tokens[9].Substring(4)), int.Parse(tokens[9].Substring(2, 2)), int.Parse(tokens[9].Substring(0, 2)),
                                          int.Parse(tokens[1].Substring(0, 2)), int.Parse(tokens[1].Substring(2, 2)), int.Parse(tokens[1].Substring(4, 2)),
                                          millisec, DateTimeKind.Utc
                                );
            }
            catch (System.ArgumentOutOfRangeException) { }
            catch (System.FormatException) { }

            try
            {
                if (RMC.LngLat >= currentRating.LngLat)
                {
                    ds.gr.LngLat.latitude = double.Parse(tokens[3].Substring(0, 2), CultureInfo.InvariantCulture) + double.Parse(tokens[3].Substring(2), CultureInfo.InvariantCulture) / 60.0;
                    if (tokens[4] == "S")
                    {
                        ds.gr.LngLat.latitude = -ds.gr.LngLat.latitude;
                    }
                    ds.gr.LngLat.longitude = double.Parse(tokens[5].Substring(0, 3), CultureInfo.InvariantCulture) + double.Parse(tokens[5].Substring(3), CultureInfo.InvariantCulture) / 60.0;
                    if (tokens[6] == "W")
                    {
                        ds.gr.LngLat.longitude = -ds.gr.LngLat.longitude;
                    }

                    currentRating.LngLat = RMC.LngLat;
                }

                if (RMC.Speed >= currentRating.Speed)
                {
                    // RMC gives speed in knots, and multiplying by 1.852 gives km/h, the unit VTG
                    // supplies directly. Example: 10 knots becomes 18.52 km/h.
                    ds.gr.Speed = double.Parse(tokens[7], CultureInfo.InvariantCulture) * 1.852;
                    currentRating.Speed = RMC.Speed;
                }

                if (RMC.Direction >= currentRating.Direction)
                {
                    ds.gr.Direction = double.Parse(tokens[8], CultureInfo.InvariantCulture);
                    currentRating.Direction = RMC.Direction;
                }

                if (RMC.GPSStatus >= currentRating.GPSStatus)
                {
                    if (tokens[2] == "A")
                    {
                        ds.gr.GPSStatus = GPSStatus.Active;
                    }
                    else if (tokens[2] == "V")
                    {
                        ds.gr.GPSStatus = GPSStatus.Deactive;
                    }
                    else
                    {
                        ds.gr.GPSStatus = GPSStatus.Unknown;
                    }
                    currentRating.GPSStatus = RMC.GPSStatus;
                }
                // A sentence with fewer than 13 tokens throws at tokens[12], leaving the mode as
                // it was.
                if (RMC.GPSMode >= currentRating.GPSMode)
                {
                    if (tokens[12] == "A")
                    {
                        ds.gr.GPSMode = GPSMode.SPS;
                    }
                    else if (tokens[12] == "D")
                    {
                        ds.gr.GPSMode = GPSMode.DGPS;
                    }
                    else if (tokens[12] == "N")
                    {
                        ds.gr.GPSMode = GPSMode.Invalid;
                    }
                    else
                    {
                        ds.gr.GPSMode = GPSMode.Unknown;
                    }
                    currentRating.GPSMode = RMC.GPSMode;
                }
            }
            catch (System.FormatException) { }
            catch (System.ArgumentOutOfRangeException) { }
        }

        /// <summary>
        /// Reads the true course at token 1, the km/h speed at token 7 and the mode at token 9. VTG
        /// outranks RMC for speed and course, so once a VTG has written them, RMC stops writing
        /// them.
        /// </summary>
        private void ParseVTG(List<string> tokens)
        {
            try
            {
                if (VTG.Direction >= currentRating.Direction)
                {
                    ds.gr.Direction = double.Parse(tokens[1], CultureInfo.InvariantCulture);
                    currentRating.Direction = VTG.Direction;
                }
                if (VTG.Speed >= currentRating.Speed)
                {
                    // Token 7 is already km/h, so no conversion is applied, unlike RMC's knots.
                    ds.gr.Speed = double.Parse(tokens[7], CultureInfo.InvariantCulture);
                    currentRating.Speed = VTG.Speed;
                }
                if (VTG.GPSMode >= currentRating.GPSMode)
                {
                    if (tokens[9] == "A")
                    {
                        ds.gr.GPSMode = GPSMode.SPS;
                    }
                    else if (tokens[9] == "D")
                    {
                        ds.gr.GPSMode = GPSMode.DGPS;
                    }
                    else if (tokens[9] == "N")
                    {
                        ds.gr.GPSMode = GPSMode.Invalid;
                    }
                    else
                    {
                        ds.gr.GPSMode = GPSMode.Unknown;
                    }
                    currentRating.GPSMode = VTG.GPSMode;
                }
            }
            catch (System.FormatException) { }
            catch (System.ArgumentOutOfRangeException) { }
        }

        /// <summary>
        /// Returns the handled sentence type, or Unknown when the check fails or the type is not
        /// handled. ds.LastNMEACommand stays null for a rejected sentence and otherwise holds the
        /// trimmed sentence, even when its type is not handled.
        /// </summary>
        public NMEACommand Parse(string data)
        {
            NMEACommand ret = NMEACommand.Unknown;
            ds.LastNMEACommand = null;

            // Everything from the first carriage return or line feed onward is cut, so a line
            // ending in "\r\n" is reduced to the bare sentence before the checksum check.
            if (data.IndexOf('\r') >= 0)
                data = data.Remove(data.IndexOf('\r'));
            if (data.IndexOf('\n') >= 0)
                data = data.Remove(data.IndexOf('\n'));

            if (NMEAValidationCheck(data))
            {
                ds.LastNMEACommand = data;

                List<string> tokens = SeparateToken(data);
                // Only IDs with the GP prefix are matched. Any other ID falls through and returns
                // Unknown.
                if (tokens[0] == "GPGGA")
                {
                    ParseGGA(tokens);
                    ret = NMEACommand.GGA;
                }
                else if (tokens[0] == "GPGLL")
                {
                    ParseGLL(tokens);
                    ret = NMEACommand.GLL;
                }
                else if (tokens[0] == "GPGSA")
                {
                    ParseGSA(tokens);
                    ret = NMEACommand.GSA;
                }
                else if (tokens[0] == "GPGSV")
                {
                    ParseGSV(tokens);
                    ret = NMEACommand.GSV;
                }
                else if (tokens[0] == "GPRMC")
                {
                    ParseRMC(tokens);
                    ret = NMEACommand.RMC;
                }
                else if (tokens[0] == "GPVTG")
                {
                    ParseVTG(tokens);
                    ret = NMEACommand.VTG;
                }
            }

            return ret;
        }
    }
}
