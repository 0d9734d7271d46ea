/*
 * Fills the labels from DataStore's record each time Notify is called: latitude and longitude
 * through LngLat's formatters, both heights in metres, speed to one decimal in km/h, and heading
 * in degrees, replacing the placeholder dashes.
 */
using System;
using System.Windows.Forms;

namespace gpsinfo
{
    public partial class FormPlace : Form
    {
        public FormPlace()
        {
            InitializeComponent();
        }

        public void Notify(DataStore ds)
        {
            labelLatitude.Text = ds.gr.LngLat.ToStringLatitude();
            labelLongitude.Text = ds.gr.LngLat.ToStringLongitude();
            labelHeight.Text = ds.gr.Height + " m";
            labelGeoidHeight.Text = ds.gr.GeoidHeight + " m";
            // The parser has already converted knots to km/h.
            labelSpeed.Text = ds.gr.Speed.ToString("0.0") + " km/h";
            labelDirection.Text = ds.gr.Direction + " 度";
        }
    }
}
