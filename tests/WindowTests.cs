/*
 * Drives the program's windows through a FormMain created for each test and never shown, then
 * checks their controls, private fields and the data store `main.ds` after NMEA sentences are fed
 * in. Controls are found by name and private fields by reflection, so renaming either in a form
 * breaks these tests. The tests share static state: `Properties.Settings.Default`,
 * `Map.FileCachePath`, `Application.OpenForms` and the default thread culture. That shared state
 * is why parallel runs are turned off for the whole assembly.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gpsinfo.Tests
{
    /// <summary>
    /// Each test drives FormMain as the program joins it: its buttons open the windows and
    /// InputNMEACommand feeds them. FormMain itself is never shown.
    /// </summary>
    public class WindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own FormMain
        /// and its own data store.
        /// </summary>
        readonly FormMain main = new FormMain();

        /// <summary>
        /// xUnit calls this after each test, so windows the test opened are closed before the next
        /// test builds a new FormMain.
        /// </summary>
        public void Dispose()
        {
            Nmea.CloseAll(main);
        }

        /// <summary>
        /// Feeds the sentences in the given order, as if they came from an input source one after
        /// another.
        /// </summary>
        void Feed(params string[] sentences)
        {
            foreach (string sentence in sentences)
                main.InputNMEACommand(sentence);
        }

        /// <summary>
        /// Reads a private instance field by reflection. Only fields declared on the owner's own
        /// type are found, and a wrong name makes `GetField` return null, so the cast fails with an
        /// exception.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void SerialWindowListsPortsAndRatesAndSavesDataBits()
        {
            var form = Nmea.Open<FormInputSerial>(main, "radioButtonInputSerial");
            var port = Nmea.Find<ComboBox>(form, "comboBoxPort");
            // The first item is the fixed entry "自動検出", so real port names start at index 1.
            Assert.Equal("自動検出", port.Items[0]);
            Assert.Equal(new[] { 4800, 9600, 14400, 19200, 38400, 115200 }, Nmea.Find<ComboBox>(form, "comboBoxBaud").Items.Cast<int>());

            // Clicking the menu item has to do three things: change the live port, save the
            // setting and move the check mark. The next four asserts check each of these.
            Field<ToolStripMenuItem>(form, "dataBits7ToolStripMenuItem").PerformClick();
            Assert.Equal(7, Field<SerialPort>(form, "serialPortMain").DataBits);
            Assert.Equal(7, Properties.Settings.Default.FormInputSerial_DataBits);
            Assert.True(Field<ToolStripMenuItem>(form, "dataBits7ToolStripMenuItem").Checked);
            Assert.False(Field<ToolStripMenuItem>(form, "dataBits8ToolStripMenuItem").Checked);
            // The setting is shared by all tests through `Settings.Default`, so it is put back to
            // 8 for the windows opened later.
            Properties.Settings.Default.FormInputSerial_DataBits = 8;
        }

        [Fact]
        public void ReplayFeedsTheLogIntoTheDataStore()
        {
            // `GetTempFileName` creates an empty file, and `WriteAllLines` then overwrites it with
            // one sentence per line.
            string log = Path.GetTempFileName();
            File.WriteAllLines(log, new[] { Nmea.Gga, Nmea.Rmc, Nmea.Gsa }.Concat(Nmea.Gsv));
            var form = Nmea.Open<FormInputFile>(main, "radioButtonInputFile");
            Nmea.Find<TextBox>(form, "textBoxPath").Text = log;
            var play = Nmea.Find<CheckBox>(form, "checkBoxPlay");
            play.Checked = true;
            // While the log plays, the checkbox text changes to "停止". `PumpUntil` runs until it
            // changes back to "再生", which marks the end of the log.
            Assert.Equal("停止", play.Text);
            Nmea.PumpUntil(() => play.Text == "再生");

            Assert.False(play.Checked);
            // The latitude "4807.038" means 48 degrees and 7.038 minutes, so it equals 48 +
            // 7.038/60 = 48.1173 degrees. It is compared to 9 decimal places.
            Assert.Equal(48 + 7.038 / 60, main.ds.gr.LngLat.latitude, 9);
            Assert.Equal(8, main.ds.gr.GPSCount);
            Assert.Equal(2.5, main.ds.gr.PDOP);
            Assert.Equal(8, main.ds.gr.GPSPosition.Count);
            // The store keeps the last sentence it was given, so this checks that the replay read
            // the log through to its end.
            Assert.Equal(Nmea.Gsv[1], main.ds.LastNMEACommand);
            File.Delete(log);
        }

        [Fact]
        public void TerminalShowsOnlyValidSentences()
        {
            var form = Nmea.Open<FormTerminal>(main, "checkBoxTerminal");
            // The middle sentence gets an extra "0" just before its checksum, so its checksum no
            // longer matches and the terminal drops it.
            Feed(Nmea.Gga, Nmea.Gga.Replace("*", "0*"), Nmea.Rmc);
            // Each shown sentence ends with a line break, so `Lines` ends with an empty string
            // after the two valid sentences.
            Assert.Equal(new[] { Nmea.Gga, Nmea.Rmc, "" }, Nmea.Find<TextBox>(form, "textBoxTerminal").Lines);
        }

        [Fact]
        public void OutputRecordsValidSentencesUntilTheWindowCloses()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".nmea");
            var form = Nmea.Open<FormOutputFile>(main, "checkBoxOutputFile");
            // This GSA arrives before recording starts, so it must not appear in the file.
            Feed(Nmea.Gsa);
            Nmea.Find<TextBox>(form, "textBoxPath").Text = path;
            Nmea.Find<CheckBox>(form, "checkBoxRecord").Checked = true;
            // "$GPGGA,bad*00" fails validation and is left out. Only the GGA and the RMC are
            // written.
            Feed(Nmea.Gga, "$GPGGA,bad*00", Nmea.Rmc);
            // Each sentence reaches the file while 記録 is still on.
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                Assert.Equal(Nmea.Gga + Environment.NewLine + Nmea.Rmc + Environment.NewLine, reader.ReadToEnd());
            // Closing the form has to end recording and uncheck the button on main. The VTG fed
            // after that must not reach the file.
            form.Close();
            Feed(Nmea.Vtg);

            Assert.False(Nmea.Find<CheckBox>(main, "checkBoxOutputFile").Checked);
            Assert.Equal(new[] { Nmea.Gga, Nmea.Rmc }, File.ReadAllLines(path));
            File.Delete(path);
        }

        [Fact]
        public void PlaceShowsPositionHeightSpeedAndHeading()
        {
            var form = Nmea.Open<FormPlace>(main, "checkBoxPlace");
            Feed(Nmea.All);
            Assert.Equal("北緯48度07.0380分", Nmea.Find<Label>(form, "labelLatitude").Text);
            Assert.Equal("東経11度31.0000分", Nmea.Find<Label>(form, "labelLongitude").Text);
            Assert.Equal("545.4 m", Nmea.Find<Label>(form, "labelHeight").Text);
            Assert.Equal("46.9 m", Nmea.Find<Label>(form, "labelGeoidHeight").Text);
            Assert.Equal("10.2 km/h", Nmea.Find<Label>(form, "labelSpeed").Text);
            Assert.Equal("54.7 度", Nmea.Find<Label>(form, "labelDirection").Text);

            // Unchecking the button on main is enough to dispose the window and remove it from
            // `Application.OpenForms`.
            Nmea.Find<CheckBox>(main, "checkBoxPlace").Checked = false;
            Assert.True(form.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<FormPlace>());
        }

        [Fact]
        public void CompassTurnsToTheHeading()
        {
            var form = Nmea.Open<FormCompass>(main, "checkBoxCompass");
            Feed(Nmea.Rmc);
            // The RMC sets a heading of 84.4. The VTG fed next replaces it with 54.7, so the
            // compass follows whichever sentence came last.
            Assert.Equal(84.4, Nmea.Find<Compass>(form, "compass1").Degree);
            Feed(Nmea.Vtg);
            Assert.Equal(54.7, Nmea.Find<Compass>(form, "compass1").Degree);
            // A window shrunk to nothing, as when minimised, leaves the rose no room.
            form.ClientSize = Size.Empty;
            Assert.Equal(0, Nmea.Find<Compass>(form, "compass1").ClientSize.Height);

            // Closing the window itself clears its button.
            form.Close();
            Assert.False(Nmea.Find<CheckBox>(main, "checkBoxCompass").Checked);
        }

        [Fact]
        public void Gps1ShowsStatusCountDopAndLocalTime()
        {
            var form = Nmea.Open<FormGPS1>(main, "checkBoxGPS1");
            Feed(Nmea.All);
            // The fix time is given in UTC and shown in local time, so the expected text is built
            // with `ToLocalTime`. This keeps the test valid in any time zone.
            DateTime local = new DateTime(2094, 3, 23, 12, 35, 19, DateTimeKind.Utc).ToLocalTime();
            Assert.Equal("測位中 3D DGPS", Nmea.Find<Label>(form, "labelStatus").Text);
            Assert.Equal("8", Nmea.Find<Label>(form, "labelCount").Text);
            Assert.Equal("2.5", Nmea.Find<Label>(form, "labelPDOP").Text);
            Assert.Equal("1.3", Nmea.Find<Label>(form, "labelHDOP").Text);
            Assert.Equal("2.1", Nmea.Find<Label>(form, "labelVDOP").Text);
            Assert.Equal(local.ToString("yyyy/MM/dd"), Nmea.Find<Label>(form, "labelDate").Text);
            Assert.Equal(local.ToString("HH:mm:ss"), Nmea.Find<Label>(form, "labelTime").Text);
        }

        [Fact]
        public void Gps2PlotsTheSatellitesAndTheUsedSet()
        {
            var form = Nmea.Open<FormGPS2>(main, "checkBoxGPS2");
            Feed(Nmea.All);
            var sky = Nmea.Find<Satelite>(form, "satelite1");
            var bars = Nmea.Find<Signal>(form, "signal1");
            // Eight satellites appear in the sky plot, in ascending PRN order. The five in
            // `GPSEnables` are the ones the fix uses.
            Assert.Equal(new[] { 4, 5, 9, 12, 15, 18, 24, 29 }, sky.GPSPos.Keys);
            Assert.Equal(new[] { 4, 5, 9, 12, 24 }, sky.GPSEnables.OrderBy(prn => prn));
            // Both controls must hold the same collection objects, not copies, so one update shows
            // in both.
            Assert.Same(sky.GPSPos, bars.GPSPos);
            Assert.Same(sky.GPSEnables, bars.GPSEnables);

            // The used satellites' bars are drawn orange, the others grey.
            var image = new Bitmap(bars.Width, bars.Height);
            bars.DrawToBitmap(image, new Rectangle(Point.Empty, bars.Size));
            // The pixels are sampled at fractions of the size, so they work for any control size.
            // For example, a width of 320 gives x = 20 for the first bar and x = 180 for a later
            // one. The first spot must be orange because that satellite is used; the second must
            // be grey because it is not.
            Assert.Equal(Color.Orange.ToArgb(), image.GetPixel(bars.Width / 16, bars.Height / 2).ToArgb());
            Assert.Equal(Color.Gray.ToArgb(), image.GetPixel(bars.Width * 9 / 16, bars.Height * 3 / 4).ToArgb());

            // Neither throws when it is left no room.
            sky.Size = bars.Size = Size.Empty;
        }

        /// <summary>Counts the map's pixels of one colour, on an 8-pixel grid.</summary>
        static int Pixels(Map map, Color color)
        {
            // The map is drawn to a bitmap without being shown. Only every eighth pixel is
            // sampled, so a 320 by 240 map is checked at 40 × 30 = 1200 points.
            var image = new Bitmap(map.Width, map.Height);
            map.DrawToBitmap(image, new Rectangle(Point.Empty, map.Size));
            int count = 0;
            for (int x = 0; x < image.Width; x += 8)
                for (int y = 0; y < image.Height; y += 8)
                    if (image.GetPixel(x, y).ToArgb() == color.ToArgb())
                        count++;
            return count;
        }

        [Fact]
        public void MapDrawsTilesFromTheServerAndCachesThemButQueuesNothingOffline()
        {
            // These settings are set before `Open` because the form reads them when it opens.
            Properties.Settings.Default.FormMap_Online = true;
            Properties.Settings.Default.FormMap_FileCache = true;
            var form = Nmea.Open<FormMap>(main, "checkBoxMap");
            var map = Nmea.Find<Map>(form, "map1");
            Assert.StartsWith(Application.LocalUserAppDataPath, Map.FileCachePath);
            Assert.Equal(18, map.Zoom);
            Assert.Equal(new Point(map.ClientSize.Width / 2, map.ClientSize.Height / 2), map.PositionAnchor);
            // After the default path is checked, the cache is sent to a fresh temp folder so the
            // test writes nothing to the user's real cache.
            Map.FileCachePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            Feed(Nmea.Gga, Nmea.Vtg);
            Assert.Equal(54.7, map.MarkerDirection);
            Assert.Equal(main.ds.gr.LngLat, map.Position);
            // Pending tiles show as LightGray placeholders; the stand-in's tiles have this background.
            Nmea.PumpUntil(() => Pixels(map, Color.LightGray) == 0 && map.GetRequestQueueLength() == 0);
            Assert.True(Pixels(map, Color.FromArgb(242, 239, 233)) > 0);
            Assert.Contains(Directory.GetFiles(Map.FileCachePath), file => file.EndsWith(".png"));
            Feed(Nmea.Gga);
            // Another GGA is fed after loading so that the status strip redraws with the queue now
            // empty.
            Assert.Equal("ダウンロード待ち 0", Nmea.Find<StatusStrip>(form, "statusStrip1").Items[0].Text);

            // Offline, a new place gets placeholders and nothing is asked of the server.
            Nmea.Find<CheckBox>(form, "checkBoxOnline").Checked = false;
            Assert.False(Properties.Settings.Default.FormMap_Online);
            // This GGA is far from the first position, so it needs new tiles. Offline, those tiles
            // get placeholders and nothing is queued.
            Feed(Nmea.Sentence("GPGGA,123519,3541.000,N,13946.000,E,1,08,0.9,40.0,M,36.0,M,,"));
            Assert.Equal(0, map.GetRequestQueueLength());
            Assert.True(Pixels(map, Color.LightGray) > 0);
            Properties.Settings.Default.FormMap_Online = true;
            Directory.Delete(Map.FileCachePath, true);

            // A cache that can't be written, here a file where its folder would be, still leaves
            // the downloaded tiles to be shown.
            Nmea.Find<CheckBox>(form, "checkBoxOnline").Checked = true;
            // `GetTempFileName` creates a file, so no folder can be made at that path. Tiles must
            // still be shown when writing to the cache fails.
            Map.FileCachePath = Path.GetTempFileName();
            Feed(Nmea.Sentence("GPGGA,123519,3442.149,N,13529.757,E,1,08,0.9,40.0,M,36.0,M,,"));
            Nmea.PumpUntil(() => Pixels(map, Color.LightGray) == 0 && map.GetRequestQueueLength() == 0);
            File.Delete(Map.FileCachePath);
        }

        [Fact]
        public void AddressShowsTheNearestPlaceOrZeroResults()
        {
            var form = Nmea.Open<FormGeoCode>(main, "checkBoxGeoCode");
            var route = Nmea.Find<Label>(form, "labelRoute");
            var status = Nmea.Find<Label>(form, "labelStatus");
            // The request runs on a worker thread under a culture whose decimal separator is a comma.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            try
            {
                Feed(Nmea.Gga);
                Nmea.PumpUntil(() => route.Text != "");
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = null;
            }
            Assert.Equal("Landsberger Straße", route.Text);
            Assert.Equal("München, Deutschland", Nmea.Find<Label>(form, "labelCity").Text);
            Assert.Equal("", status.Text);

            // Far from every place in the table; Geocode waits five seconds between requests.
            Feed(Nmea.Sentence("GPGGA,123520,0000.000,N,00000.000,E,1,08,0.9,0.0,M,0.0,M,,"));
            // This wait also has to last through the five-second gap between requests.
            Nmea.PumpUntil(() => status.Text != "");
            Assert.Equal("ZERO_RESULTS", status.Text);
            Assert.Equal("", route.Text);
        }
    }
}
