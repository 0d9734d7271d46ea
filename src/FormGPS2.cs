/*
 * Passes the satellite positions and enable flags from each DataStore to two side-by-side
 * controls, the same values to both, and redraws them.
 */
using System;
using System.Windows.Forms;

namespace gpsinfo
{
    public partial class FormGPS2 : Form
    {
        public FormGPS2()
        {
            InitializeComponent();
        }

        public void Notify(DataStore ds)
        {
            satelite1.GPSPos = signal1.GPSPos = ds.gr.GPSPosition;
            satelite1.GPSEnables = signal1.GPSEnables = ds.gr.GPSEnables;
            satelite1.Refresh();
            signal1.Refresh();
        }
    }
}
