/*
 * Tests NMEAParser end to end. Each sentence is fed to Parse, and the test reads back what it
 * wrote into the shared DataStore: the record in ds.gr and the raw text in ds.LastNMEACommand. The
 * tests cover checksum validation, field extraction for each sentence type, the two-sentence GSV
 * cycle, and the rule that a higher-rated type's fields are not overwritten by lower-rated ones.
 * They also check the display strings of LngLat and GPSRecord. Most sentences are built with
 * Nmea.Sentence, so their checksums are correct.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace gpsinfo.Tests
{
    public class ParserTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from an empty DataStore
        /// with its own parser bound to it.
        /// </summary>
        readonly DataStore ds = new DataStore();
        readonly NMEAParser parser;

        public ParserTests()
        {
            parser = new NMEAParser(ds);
        }

        [Fact]
        public void ChecksumIsTheXorBetweenDollarAndStar()
        {
            // 'A' is 0x41 and 'B' is 0x42, so the XOR of the body is 0x03, and 04 must fail.
            Assert.True(NMEAParser.NMEAValidationCheck("$AB*03"));
            Assert.False(NMEAParser.NMEAValidationCheck("$AB*04"));
            // With no star there is no checksum and the sentence passes; a star with nothing after
            // it fails, as does a missing dollar sign or an empty line.
            Assert.True(NMEAParser.NMEAValidationCheck("$AB"));
            Assert.False(NMEAParser.NMEAValidationCheck("$AB*"));
            Assert.False(NMEAParser.NMEAValidationCheck("AB*03"));
            Assert.False(NMEAParser.NMEAValidationCheck(""));
        }

        [Fact]
        public void InvalidSentenceLeavesNoLastCommandAndLineEndsAreCut()
        {
            // The stated checksum is rejected, so the type is Unknown, LastNMEACommand stays null
            // and no position is written.
            Assert.Equal(NMEACommand.Unknown, parser.Parse("$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*48"));
            Assert.Null(ds.LastNMEACommand);
            Assert.Equal(0, ds.gr.LngLat.latitude);

            string gga = Nmea.Sentence("GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,");
            // The trailing CR LF is cut before the sentence is checked and stored, so the stored
            // text equals the bare sentence.
            Assert.Equal(NMEACommand.GGA, parser.Parse(gga + "\r\n"));
            Assert.Equal(gga, ds.LastNMEACommand);

            // A valid sentence of a type the parser does not handle still returns Unknown but is
            // kept as LastNMEACommand.
            string zda = Nmea.Sentence("GPZDA,201530.00,04,07,2002,00,00");
            Assert.Equal(NMEACommand.Unknown, parser.Parse(zda));
            Assert.Equal(zda, ds.LastNMEACommand);
        }

        [Fact]
        public void GgaFields()
        {
            // ddmm.mmm becomes degrees + minutes/60, here 48 + 7.038/60 ≈ 48.1173, and S or W
            // makes it negative; quality 2 gives DGPS and Active.
            Assert.Equal(NMEACommand.GGA, parser.Parse(Nmea.Sentence("GPGGA,123519,4807.038,S,01131.000,W,2,08,0.9,545.4,M,46.9,M,,")));
            Assert.Equal(-(48 + 7.038 / 60), ds.gr.LngLat.latitude, 9);
            Assert.Equal(-(11 + 31.0 / 60), ds.gr.LngLat.longitude, 9);
            Assert.Equal(GPSMode.DGPS, ds.gr.GPSMode);
            Assert.Equal(GPSStatus.Active, ds.gr.GPSStatus);
            Assert.Equal(8, ds.gr.GPSCount);
            Assert.Equal(0.9, ds.gr.HDOP);
            Assert.Equal(545.4, ds.gr.Height);
            Assert.Equal(46.9, ds.gr.GeoidHeight);

            // Quality 0 reads as Invalid and Deactive, even with the HDOP and height fields empty.
            parser.Parse(Nmea.Sentence("GPGGA,123520,4807.038,N,01131.000,E,0,00,,,M,,M,,"));
            Assert.Equal(GPSMode.Invalid, ds.gr.GPSMode);
            Assert.Equal(GPSStatus.Deactive, ds.gr.GPSStatus);
            Assert.Equal(0, ds.gr.GPSCount);

            // Under a culture whose decimal separator is a comma the dots still read as decimals.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                parser.Parse(Nmea.Sentence("GPGGA,123521,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,"));
            }
            finally
            {
                // Restoring the culture in finally keeps German formatting from leaking into later
                // code on this thread, even if Parse throws.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(48 + 7.038 / 60, ds.gr.LngLat.latitude, 9);
            Assert.Equal(545.4, ds.gr.Height);
        }

        [Fact]
        public void GllFields()
        {
            Assert.Equal(NMEACommand.GLL, parser.Parse(Nmea.Sentence("GPGLL,4916.45,N,12311.12,W,225444,A,D")));
            Assert.Equal(49 + 16.45 / 60, ds.gr.LngLat.latitude, 9);
            Assert.Equal(-(123 + 11.12 / 60), ds.gr.LngLat.longitude, 9);
            Assert.Equal(GPSStatus.Active, ds.gr.GPSStatus);
            Assert.Equal(GPSMode.DGPS, ds.gr.GPSMode);
        }

        [Fact]
        public void GsaFields()
        {
            // Empty PRN slots are skipped, so 04,05,,09,12,,,24 yields five satellites; fix type 3
            // maps to Cube, and the last three fields are PDOP, HDOP and VDOP.
            Assert.Equal(NMEACommand.GSA, parser.Parse(Nmea.Sentence("GPGSA,A,3,04,05,,09,12,,,24,,,,,2.5,1.3,2.1")));
            Assert.Equal(new[] { 4, 5, 9, 12, 24 }, ds.gr.GPSEnables);
            Assert.Equal(GPSMeasure.Cube, ds.gr.GPSMeasure);
            Assert.Equal(GPSStatus.Active, ds.gr.GPSStatus);
            Assert.Equal(2.5, ds.gr.PDOP);
            Assert.Equal(1.3, ds.gr.HDOP);
            Assert.Equal(2.1, ds.gr.VDOP);

            // A later sentence replaces the used set and reports a lost fix.
            parser.Parse(Nmea.Sentence("GPGSA,A,1,,,,,,,,,,,,,,,"));
            Assert.Empty(ds.gr.GPSEnables);
            Assert.Equal(GPSMeasure.Unknown, ds.gr.GPSMeasure);
            Assert.Equal(GPSStatus.Deactive, ds.gr.GPSStatus);
        }

        [Fact]
        public void GsvCycleIsPublishedOnlyOnItsLastSentence()
        {
            Assert.Equal(NMEACommand.GSV, parser.Parse(Nmea.Gsv[0]));
            // Sentence 1 of 2 is only collected, and the published list stays empty until sentence
            // 2 arrives.
            Assert.Empty(ds.gr.GPSPosition);

            parser.Parse(Nmea.Gsv[1]);
            Assert.Equal(new[] { 4, 5, 9, 12, 15, 18, 24, 29 }, ds.gr.GPSPosition.Keys);
            GPSPos pos = ds.gr.GPSPosition[4];
            // Each group of four fields is PRN, elevation, azimuth and SNR, with leading zeros
            // dropped (083 → 83).
            Assert.Equal(new[] { 4, 40, 83, 46 }, new[] { pos.PRN, pos.Elevation, pos.Direction, pos.SNR });

            // A new cycle starts afresh and leaves the published list alone until it ends.
            var published = ds.gr.GPSPosition;
            parser.Parse(Nmea.Sentence("GPGSV,2,1,03,07,10,100,,08,20,200,25"));
            // The same object, not just equal contents, so the half-built cycle is kept elsewhere
            // until it ends.
            Assert.Same(published, ds.gr.GPSPosition);
            parser.Parse(Nmea.Sentence("GPGSV,2,2,03,11,30,300,35"));
            Assert.Equal(new[] { 7, 8, 11 }, ds.gr.GPSPosition.Keys);
            // An empty SNR field, as for satellite 07, reads as 0.
            Assert.Equal(0, ds.gr.GPSPosition[7].SNR);
        }

        [Fact]
        public void RmcFields()
        {
            Assert.Equal(NMEACommand.RMC, parser.Parse(Nmea.Sentence("GPRMC,123519.5,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W,D")));
            // 123519.5 is 12:35:19.500, and 230394 is day 23, month 3, with year 94 read as 2094;
            // the result is marked UTC.
            Assert.Equal(new DateTime(2094, 3, 23, 12, 35, 19, 500, DateTimeKind.Utc), ds.gr.UTC);
            Assert.Equal(DateTimeKind.Utc, ds.gr.UTC.Kind);
            Assert.Equal(48 + 7.038 / 60, ds.gr.LngLat.latitude, 9);
            Assert.Equal(11 + 31.0 / 60, ds.gr.LngLat.longitude, 9);
            // RMC speed is in knots and is multiplied by 1.852: 22.4 kn ≈ 41.48 km/h.
            Assert.Equal(22.4 * 1.852, ds.gr.Speed, 9);
            Assert.Equal(84.4, ds.gr.Direction);
            Assert.Equal(GPSStatus.Active, ds.gr.GPSStatus);
            Assert.Equal(GPSMode.DGPS, ds.gr.GPSMode);

            // A bad date keeps the old time but still updates the rest.
            parser.Parse(Nmea.Sentence("GPRMC,123520,V,4807.038,N,01131.000,E,001.0,090.0,,,,N"));
            // DateTime equality compares ticks and ignores Kind, so this value of unspecified kind
            // matches the stored UTC time.
            Assert.Equal(new DateTime(2094, 3, 23, 12, 35, 19, 500), ds.gr.UTC);
            Assert.Equal(90.0, ds.gr.Direction);
            Assert.Equal(GPSStatus.Deactive, ds.gr.GPSStatus);
            Assert.Equal(GPSMode.Invalid, ds.gr.GPSMode);
        }

        [Fact]
        public void VtgFields()
        {
            // VTG's first field is the true heading and its K field is already in km/h, so no knot
            // conversion is made; mode A gives SPS.
            Assert.Equal(NMEACommand.VTG, parser.Parse(Nmea.Sentence("GPVTG,054.7,T,034.4,M,005.5,N,010.2,K,A")));
            Assert.Equal(54.7, ds.gr.Direction);
            Assert.Equal(10.2, ds.gr.Speed);
            Assert.Equal(GPSMode.SPS, ds.gr.GPSMode);
        }

        [Fact]
        public void HigherRatedTypeKeepsItsFieldsFromLowerRatedOnes()
        {
            parser.Parse(Nmea.Sentence("GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,"));
            parser.Parse(Nmea.Sentence("GPVTG,054.7,T,034.4,M,005.5,N,010.2,K,A"));
            // This RMC carries a different position, speed and heading, so any overwrite would
            // show in the asserts below.
            parser.Parse(Nmea.Sentence("GPRMC,123520,A,3541.000,N,13946.000,E,022.4,084.4,230394,003.1,W,A"));
            // After GGA the RMC position is ignored, and after VTG so are its speed and heading.
            Assert.Equal(48 + 7.038 / 60, ds.gr.LngLat.latitude, 9);
            Assert.Equal(11 + 31.0 / 60, ds.gr.LngLat.longitude, 9);
            Assert.Equal(10.2, ds.gr.Speed);
            Assert.Equal(54.7, ds.gr.Direction);
            // RMC's time has no rival, so it is still written.
            Assert.Equal(new DateTime(2094, 3, 23, 12, 35, 20), ds.gr.UTC);
        }

        [Fact]
        public void LngLatStringsGiveHemisphereDegreesAndMinutes()
        {
            var east = new LngLat { latitude = 48 + 7.038 / 60, longitude = 139.75 };
            // Minutes print with two integer and four decimal digits, so 7.038 becomes 07.0380 and
            // 0.75° becomes 45.0000.
            Assert.Equal("北緯48度07.0380分", east.ToStringLatitude());
            Assert.Equal("東経139度45.0000分", east.ToStringLongitude());

            var west = new LngLat { latitude = -33.5, longitude = -0.5 };
            // Negative values switch to the southern and western prefixes and print the absolute
            // value, so -0.5 shows 0 degrees 30 minutes.
            Assert.Equal("南緯33度30.0000分", west.ToStringLatitude());
            Assert.Equal("西経0度30.0000分", west.ToStringLongitude());
        }

        [Fact]
        public void GpsRecordStrings()
        {
            var gr = new GPSRecord();
            Assert.Equal("不明", gr.ToStringGPSStatus());
            Assert.Equal("不明", gr.ToStringGPSMeasure());
            gr.GPSMode = GPSMode.DGPS;
            // A known mode alone is not enough; until the measure is set, the measure text stays
            // unknown.
            Assert.Equal("不明", gr.ToStringGPSMeasure());

            gr.GPSStatus = GPSStatus.Active;
            gr.GPSMeasure = GPSMeasure.Cube;
            Assert.Equal("測位中", gr.ToStringGPSStatus());
            // Cube with DGPS gives 3D plus a DGPS suffix, while Square with SPS below gives 2D
            // with no suffix.
            Assert.Equal("3D DGPS", gr.ToStringGPSMeasure());

            gr.GPSStatus = GPSStatus.Deactive;
            gr.GPSMeasure = GPSMeasure.Square;
            gr.GPSMode = GPSMode.SPS;
            Assert.Equal("受信不能", gr.ToStringGPSStatus());
            Assert.Equal("2D", gr.ToStringGPSMeasure());
        }
    }
}
