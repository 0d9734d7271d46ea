/*
 * Hands each position from Notify to a Geocode object and, when it raises RequestCompleted, shows
 * the route and city names it returned along with its status.
 */
using System;
using System.Windows.Forms;

namespace gpsinfo
{
    public partial class FormGeoCode : Form
    {
        Geocode geocode = new Geocode();

        public FormGeoCode()
        {
            InitializeComponent();
            geocode.RequestCompleted += geocode_RequestCompleted;
        }

        public void Notify(DataStore ds)
        {
            // Geocode itself drops a repeated position and a call while a request runs.
            geocode.Request(ds.gr.LngLat);
        }

        private void geocode_RequestCompleted()
        {
            labelRoute.Text = geocode.RouteName;
            labelCity.Text = geocode.CityName;
            // An OK status leaves the status line blank; any other status is shown by its enum
            // name.
            labelStatus.Text = (geocode.Status == GeocodeStatus.OK) ? "" : geocode.Status.ToString();
        }
    }
}
