// STAND-IN: a local replacement for the two web services that GPSInfo calls, the map tile server
// (Map.cs) and the reverse geocoding API (Geocode.cs). Neither can be reached here. It listens on
// 127.0.0.1 as a plain HTTP proxy, so the program reaches it through the http_proxy variable and
// its URLs stay as they are. Tiles are a drawn grid, not a map; addresses come from the small
// table below.
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace gpsinfo.stubs
{
    static class StubServer
    {
        class Place
        {
            public double Latitude, Longitude;
            public string Road, Address;
            public Place(double latitude, double longitude, string road, string address)
            {
                Latitude = latitude; Longitude = longitude; Road = road; Address = address;
            }
        }

        static readonly Place[] places = {
            new Place(35.681236, 139.767125, "丸の内中央通り", "日本、東京都千代田区丸の内1丁目"),
            new Place(35.658581, 139.745433, "芝公園通り", "日本、東京都港区芝公園4丁目"),
            new Place(34.702485, 135.495951, "御堂筋", "日本、大阪府大阪市北区梅田3丁目"),
            new Place(43.068661, 141.350755, "北5条通", "日本、北海道札幌市北区北6条西4丁目"),
            new Place(48.117300, 11.516667, "Landsberger Straße", "München, Deutschland"),
        };

        /// <summary>Places farther than this from every entry answer ZERO_RESULTS.</summary>
        const double NearKm = 5.0;

        static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("stand-in listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Answers one request on the connection and closes it. A proxy request line carries the
        /// whole URL: "GET http://host/path?query HTTP/1.1".
        /// </summary>
        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                string requestLine = reader.ReadLine();
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                if (requestLine == null) return;

                int status = 404;
                string type = "text/plain";
                byte[] body = Encoding.ASCII.GetBytes("not found");
                Uri uri;
                string[] parts = requestLine.Split(' ');
                if (parts.Length >= 2 && Uri.TryCreate(parts[1], UriKind.Absolute, out uri))
                {
                    // A tile URL carries its parameters in the path: /vt/lyrs=m@134&src=api&x=..&y=..&z=..
                    bool tile = uri.AbsolutePath.StartsWith("/vt/");
                    NameValueCollection query = HttpUtility.ParseQueryString(tile ? uri.PathAndQuery.Substring(4) : uri.Query.TrimStart('?'));
                    int x, y, z;
                    if (tile && int.TryParse(query["x"], out x) && int.TryParse(query["y"], out y) && int.TryParse(query["z"], out z))
                    {
                        status = 200; type = "image/png";
                        lock (places) body = Tile(z, x, y); // libgdiplus draws text on one thread at a time
                    }
                    else if (uri.AbsolutePath == "/maps/api/geocode/xml")
                    {
                        status = 200; type = "application/xml; charset=UTF-8";
                        body = Encoding.UTF8.GetBytes(Geocode(query["latlng"]));
                    }
                }
                Console.WriteLine(status + " " + requestLine);

                string header = "HTTP/1.1 " + status + (status == 200 ? " OK" : " Not Found") + "\r\n" +
                    "Content-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
                byte[] head = Encoding.ASCII.GetBytes(header);
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        /// <summary>A 256×256 PNG: a grid with the tile's z/x/y written on it.</summary>
        static byte[] Tile(int z, int x, int y)
        {
            using (var bitmap = new Bitmap(256, 256))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 12))
            using (var stream = new MemoryStream())
            {
                g.Clear(Color.FromArgb(242, 239, 233));
                for (int i = 0; i <= 256; i += 32)
                {
                    g.DrawLine(Pens.LightSteelBlue, i, 0, i, 256);
                    g.DrawLine(Pens.LightSteelBlue, 0, i, 256, i);
                }
                g.DrawRectangle(Pens.SteelBlue, 0, 0, 255, 255);
                g.DrawString(z + "/" + x + "/" + y, font, Brushes.DarkSlateBlue, 8, 8);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The reply for "latlng=LAT,LNG": the nearest place within NearKm answers OK with a route
        /// result and a political result, none near answers ZERO_RESULTS, and an unreadable latlng
        /// answers INVALID_REQUEST.
        /// </summary>
        static string Geocode(string latlng)
        {
            var response = new XElement("GeocodeResponse");
            string[] parts = (latlng ?? "").Split(',');
            double latitude, longitude;
            if (parts.Length != 2
                || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude)
                || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude))
            {
                response.Add(new XElement("status", "INVALID_REQUEST"));
                return response.ToString();
            }

            var nearest = places.Select(p => new { Place = p, Km = DistanceKm(latitude, longitude, p.Latitude, p.Longitude) })
                                .OrderBy(candidate => candidate.Km).First();
            if (nearest.Km > NearKm)
            {
                response.Add(new XElement("status", "ZERO_RESULTS"));
                return response.ToString();
            }

            response.Add(
                new XElement("status", "OK"),
                new XElement("result",
                    new XElement("type", "route"),
                    new XElement("formatted_address", nearest.Place.Road + ", " + nearest.Place.Address),
                    new XElement("address_component",
                        new XElement("long_name", nearest.Place.Road),
                        new XElement("short_name", nearest.Place.Road),
                        new XElement("type", "route"))),
                new XElement("result",
                    new XElement("type", "political"),
                    new XElement("formatted_address", nearest.Place.Address)));
            return response.ToString();
        }

        /// <summary>Great-circle distance on a sphere of radius 6371 km.</summary>
        static double DistanceKm(double lat1, double lng1, double lat2, double lng2)
        {
            double rad = Math.PI / 180;
            double dlat = (lat2 - lat1) * rad, dlng = (lng2 - lng1) * rad;
            double a = Math.Sin(dlat / 2) * Math.Sin(dlat / 2) +
                       Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Sin(dlng / 2) * Math.Sin(dlng / 2);
            return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
