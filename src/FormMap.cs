/*
 * Shows a map centred on the current position with a direction marker, with online loading, file
 * caching and zoom kept in the settings. Load applies the saved settings to the static Map options
 * and the control before opening it; Notify moves the map and shows the count of waiting
 * downloads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace gpsinfo
{
    public partial class FormMap : Form
    {
        public FormMap()
        {
            InitializeComponent();
        }

        private void FormMap_Load(object sender, EventArgs e)
        {
            // The tile cache folder sits under the per-user local application data path.
            Map.FileCachePath = Path.Combine(Application.LocalUserAppDataPath, "MapCache");
            // The bound settings are already in the controls; the handlers otherwise see only changes.
            checkBoxOnline_CheckedChanged(checkBoxOnline, EventArgs.Empty);
            checkBoxFileCache_CheckedChanged(checkBoxFileCache, EventArgs.Empty);
            numericUpDownScale_ValueChanged(numericUpDownScale, EventArgs.Empty);
            map1_Resize(map1, EventArgs.Empty);
            // Opened last, once cache path, mode, zoom and anchor are in place.
            map1.Open();
        }

        private void map1_Resize(object sender, EventArgs e)
        {
            // The current position is drawn at the centre of the map.
            map1.PositionAnchor = new Point(map1.ClientSize.Width / 2, map1.ClientSize.Height / 2);
        }

        private void checkBoxOnline_CheckedChanged(object sender, EventArgs e)
        {
            Map.OfflineMode = !checkBoxOnline.Checked;
            // Offline placeholders stay until the cache is cleared.
            map1.ClearAllCache();
            map1.Refresh();
        }

        private void checkBoxFileCache_CheckedChanged(object sender, EventArgs e)
        {
            Map.FileCache = checkBoxFileCache.Checked;
        }

        private void numericUpDownScale_ValueChanged(object sender, EventArgs e)
        {
            // The spin box keeps the zoom between 1 and 21.
            map1.Zoom = (int)numericUpDownScale.Value;
            map1.Refresh();
        }

        public void Notify(DataStore ds)
        {
            // Map position and marker get the same point, so the marker sits on the centre anchor.
            map1.Position = map1.MarkerPoint = ds.gr.LngLat;
            map1.MarkerDirection = ds.gr.Direction;
            map1.Refresh();
            toolStripStatusLabel1.Text = "ダウンロード待ち " + map1.GetRequestQueueLength();
        }
    }
}
