/*
 * Looks up, on a background worker, the road name and an area address for a latitude and longitude
 * through the Google reverse-geocoding XML service. Request stores the point and starts the
 * worker, unless the point matches the last one or a lookup is still running. The worker waits
 * until five seconds have passed since the previous lookup started, then fetches the response and
 * parses it into Status, RouteName and CityName. RequestCompleted is raised from
 * RunWorkerCompleted once a lookup ends, so handlers read those properties when it fires.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace gpsinfo {
    public class Geocode {
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Start time of the previous lookup. It begins at DateTime's default value, so the first
        /// lookup does not wait.
        /// </summary>
        private DateTime requestTime;

        public delegate void RequestCompletedHandler();
        public event RequestCompletedHandler RequestCompleted;

        public GeocodeStatus Status { get; private set; }
        public string RouteName { get; private set; }
        public string CityName { get; private set; }
        public LngLat LngLat { get; private set; }

        public Geocode() {
            this.backgroundWorker = new BackgroundWorker();
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            // Polls once a second until five seconds have passed since the previous lookup began.
            // For example, a request made 2.0 s after the last one sleeps three times (3.0, 4.0,
            // 5.0) and then proceeds.
            while (DateTime.Now.Subtract(this.requestTime).TotalSeconds < 5.0) {
                System.Threading.Thread.Sleep(1000);
            }
            this.requestTime = DateTime.Now;
            this.GetAddressFromLngLat();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            this.RequestCompleted();
        }

        /// <summary>
        /// Clears the old results first, so a lookup that fails leaves no stale names behind.
        /// Returns true only when the service reports OK. A WebException leaves Status at UNKNOWN.
        /// </summary>
        private bool GetAddressFromLngLat() {
            try {
                this.RouteName = null;
                this.CityName = null;
                this.Status = GeocodeStatus.UNKNOWN;
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.UserAgent] = "Mozilla/4.0";
                // Invariant culture keeps the decimal separator a dot whatever the system locale.
                // The service takes latitude first, as "lat,lng", and language=ja asks for
                // Japanese names.
                string url = "http://maps.googleapis.com/maps/api/geocode/xml?latlng=" + this.LngLat.latitude.ToString(CultureInfo.InvariantCulture) + "," + this.LngLat.longitude.ToString(CultureInfo.InvariantCulture) + "&sensor=false&language=ja";
                string data = Encoding.UTF8.GetString(wc.DownloadData(url));
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(data);
                XmlNode root = doc.DocumentElement;

                XmlNode statusNode = root.SelectSingleNode("/GeocodeResponse/status");
                // Any status text not listed here falls to UNKNOWN.
                switch (statusNode.InnerText) {
                case "OK":
                    this.Status = GeocodeStatus.OK;
                    break;
                case "ZERO_RESULTS":
                    this.Status = GeocodeStatus.ZERO_RESULTS;
                    break;
                case "OVER_QUERY_LIMIT":
                    this.Status = GeocodeStatus.OVER_QUERY_LIMIT;
                    break;
                case "REQUEST_DENIED":
                    this.Status = GeocodeStatus.REQUEST_DENIED;
                    break;
                case "INVALID_REQUEST":
                    this.Status = GeocodeStatus.INVALID_REQUEST;
                    break;
                default:
                    this.Status = GeocodeStatus.UNKNOWN;
                    break;
                }

				this.RouteName = null;
				if (this.Status == GeocodeStatus.OK) {
					// SelectSingleNode returns the first match in document order. This is the
					// short_name of the first address_component of the first result typed "route",
					// or null when no result has that type.
					XmlNode routeNode = root.SelectSingleNode("/GeocodeResponse/result/type[text()=\"route\"]/../address_component/short_name");
                    this.RouteName = routeNode != null ? routeNode.InnerText : null;

                    // Takes the formatted_address of the first result typed "political"; CityName
                    // stays null when there is none.
                    XmlNode cityNode = root.SelectSingleNode("/GeocodeResponse/result/type[text()=\"political\"]/../formatted_address");
                    this.CityName = cityNode != null ? cityNode.InnerText : null;

                    return true;
                }
            } catch (WebException) { }
            return false;
        }

        public bool Request(LngLat lnglat) {
            // A busy worker would throw from RunWorkerAsync, so a request made during a lookup is
            // refused with false, as is a repeat of the same point.
            if (lnglat.latitude == this.LngLat.latitude && lnglat.longitude == this.LngLat.longitude) {
                return false;
            }

            if (this.backgroundWorker.IsBusy) {
                return false;
            }

            // Stored before the worker starts, because DoWork reads LngLat to build its URL.
            this.LngLat = lnglat;
            this.backgroundWorker.RunWorkerAsync();
            return true;
        }
    }

}
