/*
 * Shows receiver status, satellite count, dilution values and local date and time from each
 * DataStore passed to Notify as label text.
 */
using System;
using System.Windows.Forms;

namespace gpsinfo
{
    public partial class FormGPS1 : Form
    {
        public FormGPS1()
        {
            InitializeComponent();
        }

        public void Notify(DataStore ds)
        {
            labelStatus.Text = ds.gr.ToStringGPSStatus() + " " + ds.gr.ToStringGPSMeasure();
            labelCount.Text = ds.gr.GPSCount.ToString();
            labelPDOP.Text = ds.gr.PDOP.ToString();
            labelHDOP.Text = ds.gr.HDOP.ToString();
            labelVDOP.Text = ds.gr.VDOP.ToString();
            // One LocalTime value feeds two labels, formatted as year/month/day and 24-hour time.
            labelDate.Text = ds.gr.LocalTime.ToString("yyyy/MM/dd");
            labelTime.Text = ds.gr.LocalTime.ToString("HH:mm:ss");
        }
    }
}
