/*
 * Draws Google map tiles in a PictureBox so that Position appears at PositionAnchor, with a red
 * arrow at MarkerPoint turned by MarkerDirection. Each paint maps Position and Zoom to a 256-pixel
 * Web Mercator tile, then walks the tiles that cover the client area and asks DownloadMap for each
 * one. A tile that is not yet held is loaded from the file cache, or a gray placeholder is stored
 * and its index queued. Threads started by Open take queued indexes, download them, optionally
 * write the cache file, put the image into the shared tile list and post a repaint to the UI
 * thread. Queued tiles are fetched only after Open has been called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Net;
using System.IO;

namespace gpsinfo {
  /// <summary>
  /// Tile key: column, row and zoom. The SortedList orders keys by CompareTo, comparing x first,
  /// then y, then zoom.
  /// </summary>
  struct MapIndex : IComparable
  {
    public int x, y, zoom;

    public MapIndex(int x, int y, int zoom) {
      this.x = x;
      this.y = y;
      this.zoom = zoom;
    }

    public int CompareTo(Object obj) {
      if ( obj == null ) {
        throw new System.ArgumentNullException();
      }
      MapIndex m = (MapIndex) obj;
      if ( this.x != m.x ) {
        return this.x - m.x;
      } else if ( this.y != m.y ) {
        return this.y - m.y;
      } else if ( this.zoom != m.zoom ) {
        return this.zoom - m.zoom;
      }
      return 0;
    }
  }

  public class Map : PictureBox {
    /// <summary>
    /// Number of download threads that Open starts; changes made after Open have no effect.
    /// </summary>
    public static int MaxConnectionCount = 4;

    /// <summary>
    /// Holds both placeholders and downloaded tiles. It only grows until ClearAllCache empties it.
    /// </summary>
    private SortedList<MapIndex, Image> data = new SortedList<MapIndex, Image>();
    private static Font font = new Font("MS UI Gothic", 14, FontStyle.Bold);

    public static bool OfflineMode { get; set; }

    Queue<MapIndex> requests = new Queue<MapIndex>();
    List<Thread> threads = new List<Thread>();
    /// <summary>
    /// Starts at zero and is released once per queued index, so every WaitOne that returns has an
    /// item to dequeue.
    /// </summary>
    Semaphore connectSem = new Semaphore(0,  Int32.MaxValue);

    public static bool FileCache { get; set; }
    public static string FileCachePath { get; set; }

    public LngLat MarkerPoint { get; set; }
    public double MarkerDirection { get; set; }

    public int Zoom { get; set; }
    /// <summary>
    /// Client pixel at which Position is drawn.
    /// </summary>
    public Point PositionAnchor { get; set; }
    public LngLat Position { get; set; }

		public Map() {
			this.Position = this.MarkerPoint = new LngLat {latitude = 0, longitude = 0};
			this.MarkerDirection = 0;

			this.PositionAnchor = new Point(0, 0);
			this.Zoom = 15;
			this.Paint += this.MAP_Paint;
			this.Resize += this.MAP_Resize;
		}

    public void Open() {
      for ( int i = 0; i < MaxConnectionCount; i++ ) {
        Thread t = new Thread(DownloadThread);
        t.IsBackground = true;
        t.Start();
        threads.Add(t);
      }
    }

    /// <summary>
    /// Aborting raises ThreadAbortException in each download loop, which that loop catches so the
    /// thread ends quietly.
    /// </summary>
    public void Close() {
      foreach ( Thread t in threads ) {
        t.Abort();
      }
    }

    public int GetRequestQueueLength() {
      return requests.Count;
    }

    private delegate void RefreshDelegate();

    private void DownloadThread() {
      try {
        Random rnd = new Random();
        while ( true ) {
          connectSem.WaitOne();
          MapIndex idx;
          // The queue is shared with the UI thread and the other download threads.
          lock ( requests ) {
            idx = requests.Dequeue();
          }
          try {
            WebClient wc = new WebClient();
            wc.Headers[HttpRequestHeader.UserAgent] = "Mozilla/4.0";
            string url = "http://mt0.google.com/vt/lyrs=m@134&src=api&hl=ja&x=" + idx.x + "&y=" + idx.y + "&z=" + idx.zoom;
            byte[] dat = wc.DownloadData(url);

            if ( Map.FileCache ) {
              // A cache file that can't be written still leaves the downloaded tile to be shown.
              try {
                FileStream fs;
                try {
                  // The name gmap_zoom_x_y.png under FileCachePath is the same one DownloadMap
                  // reads back.
                  fs = new FileStream(Map.FileCachePath + "\\gmap_" + idx.zoom + "_" + idx.x + "_" + idx.y + ".png", FileMode.OpenOrCreate);
                } catch ( DirectoryNotFoundException ) {
                  // ディレクトリ作成
                  Directory.CreateDirectory(Map.FileCachePath);
                  fs = new FileStream(Map.FileCachePath + "\\gmap_" + idx.zoom + "_" + idx.x + "_" + idx.y + ".png", FileMode.OpenOrCreate);
                }
                // ファイル書き込み
                using ( fs ) {
                  fs.Write(dat, 0, dat.Length);
                }
              } catch ( IOException ) {
              } catch ( UnauthorizedAccessException ) { }
            }

            ImageConverter cv = new ImageConverter();
            Image img = (Image) cv.ConvertFrom(dat);
            // Replaces the placeholder with the real tile. The list is shared with the UI thread.
            lock ( data ) {
              data[idx] = img;
            }
            // Refresh must run on the control's own thread. BeginInvoke queues it there without
            // blocking this download thread.
            this.BeginInvoke(new RefreshDelegate(Refresh));
          } catch ( Exception ex ) when ( ex is WebException || ex is ArgumentException ) {
            // A failed download, or data that is no image, leaves no tile. Removing the placeholder
            // makes the next paint call DownloadMap again and queue the tile once more. The random
            // wait of up to one second spreads out retries across threads.
            lock ( data ) {
              data.Remove(idx);
            }
            // 一回ウェイトを挟む
            Thread.Sleep(rnd.Next(1000));
          }
        }
      } catch ( ThreadAbortException ) { }
    }

    // マップデータのダウンロード
    private bool DownloadMap(MapIndex idx) {
      // Returns true whenever any image is held, placeholders included. The call that creates a
      // placeholder returns false, so that cell stays undrawn until the next paint.
      if ( this.data.IndexOfKey(idx) >= 0 ) {
        // ダウンロード済み
        return true;
      }

      // ファイルキャッシュを見る
      if ( Map.FileCache ) {
        try {
          // A missing file raises FileNotFoundException, which is an IOException, so the tile then
          // falls through to the download.
          FileStream fs = new FileStream(Map.FileCachePath + "\\gmap_" + idx.zoom + "_" + idx.x + "_" + idx.y + ".png", FileMode.Open);
          // A Bitmap needs its stream for as long as it is drawn, so the tile is a copy and the
          // file can be closed.
          using ( fs )
          using ( Bitmap cached = new Bitmap(fs) ) {
            this.data[idx] = new Bitmap(cached);
          }
          return true;
        } catch ( IOException ) {
        } catch ( ArgumentException ) {
          // A cache file that is no whole image is downloaded again.
        }
      }

      // もしなければ画像ダウンロード
      // ダウンロード中によって空の画像を貼っておく
      Bitmap bm = new Bitmap(256, 256);
      Graphics g = Graphics.FromImage(bm);
      g.Clear(Color.LightGray);
      if ( Map.OfflineMode ) {
        g.DrawString("オフラインモード", Map.font, Brushes.Black, new PointF(0, 0));
      } else {
        g.DrawString("ダウンロード中...", Map.font, Brushes.Black, new PointF(0, 0));
      }
      g.Dispose();
      this.data.Add(idx, bm);

      if ( !Map.OfflineMode ) {
        lock ( requests ) {
          requests.Enqueue(idx);
        }
        // The release comes after the enqueue, so a woken thread always finds the index already in
        // the queue.
        connectSem.Release();
      }
      return false;
    }

    /// <summary>
    /// This also drops placeholders, so tiles that were marked offline or still downloading are
    /// asked for again on the next paint.
    /// </summary>
    public void ClearAllCache() {
      lock ( this.data ) {
        this.data.Clear();
      }
    }

    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);
      Close();
    }

    /// <summary>
    /// The world is pxMax = 256·2^zoom pixels wide, and px0 is the pixel at longitude 0 and at the
    /// equator. For example, zoom 1 and longitude 90 give px0 = 256 and 90·512/360 = 128, so x =
    /// (int)384.5 / 256 = tile 1. Clamping sin to ±0.9999 keeps the Mercator log finite near the
    /// poles.
    /// </summary>
    private MapIndex LatitudeLongitudeToMapIndex(LngLat lnglat, int zoom) {
      //　表示の原点(北極・Longitude=0)
      double px0 = Math.Pow(2, zoom + 7);
      //　表示範囲
      double pxMax = px0 * 2;
      //　経度(Lontitude)1度当ピクセル数
      double px1 = pxMax / 360;
      //　緯度(Latitude)1度当ピクセル数
      double py1 = pxMax / (2 * Math.PI);
      // 丸め
      double sin = Math.Min(Math.Max(Math.Sin(lnglat.latitude * (Math.PI / 180)), -0.9999), 0.9999);

      return new MapIndex(
        (int) (px0 + lnglat.longitude * px1 + 0.5) / 256,
        (int) (px0 - 0.5 * Math.Log((1 + sin) / (1 - sin)) * py1 + 0.5) / 256,
        zoom
        );
    }

    /// <summary>
    /// Longitude of the column's west edge; for example, zoom 1, x 1 gives 1/2·360−180 = 0.
    /// </summary>
    private double MapIndexToLongitude(MapIndex idx) {
      return idx.x / Math.Pow(2, idx.zoom) * 360 - 180;
    }

    /// <summary>
    /// Degrees of longitude per pixel, 360/(256·2^zoom), which is the same for every column.
    /// </summary>
    private double GetMapIndexLongitudePerPixel(MapIndex idx) {
      return 360 / Math.Pow(2, idx.zoom + 8);
    }

    /// <summary>
    /// Inverse Mercator for the row's north edge: (e^a−1)/(e^a+1) is tanh(a/2). With zoom 1 and y 1
    /// this gives asin(tanh 0) = 0, the equator.
    /// </summary>
    private double MapIndexToLatitude(MapIndex idx) {
      double exp = Math.Pow(Math.E, (0.5 - idx.y / Math.Pow(2, idx.zoom)) * 4 * Math.PI);
      return Math.Asin((exp - 1) / (exp + 1)) * 180 / Math.PI;
    }

    /// <summary>
    /// Mercator rows differ in height, so this divides the row's own span in degrees by its 256
    /// pixels.
    /// </summary>
    private double GetMapIndexLatitudePerPixel(MapIndex idx) {
      double exp0 = Math.Pow(Math.E, (0.5 - idx.y / Math.Pow(2, idx.zoom)) * 4 * Math.PI);
      double exp1 = Math.Pow(Math.E, (0.5 - (idx.y + 1) / Math.Pow(2, idx.zoom)) * 4 * Math.PI);
      return (Math.Asin((exp0 - 1) / (exp0 + 1)) - Math.Asin((exp1 - 1) / (exp1 + 1))) * 180 / Math.PI / 256.0;
    }

    private void MAP_Paint(Object sender, PaintEventArgs e) {
      MapIndex idx = this.LatitudeLongitudeToMapIndex(this.Position, this.Zoom);

      // Top-left corner of the tile that holds Position, placed so that Position falls at
      // PositionAnchor. Latitude falls going south, so the Y difference is negative or zero.
      Point pos = new Point(
        (int) (-(this.Position.longitude - this.MapIndexToLongitude(idx)) / this.GetMapIndexLongitudePerPixel(idx) + this.PositionAnchor.X),
        (int) ((this.Position.latitude - this.MapIndexToLatitude(idx)) / this.GetMapIndexLatitudePerPixel(idx) + this.PositionAnchor.Y));

      MapIndex tidx = new MapIndex(idx.x, idx.y, idx.zoom);
      Point tpos = new Point(pos.X, pos.Y);

      // Steps back whole tiles until the first corner is at or before the client origin. For
      // example, X = 300 takes two steps, giving −212, so tidx.x drops by 2.
      while ( tpos.X > 0 ) {
        tpos.X -= 256;
        tidx.x--;
      }
      while ( tpos.Y > 0 ) {
        tpos.Y -= 256;
        tidx.y--;
      }

      int pos_x = tpos.X;
      // idx is reused as the column and row counter; the loops stop once a tile's corner reaches
      // the client width or height.
      for ( idx.x = tidx.x; pos_x < this.ClientSize.Width; pos_x += 256, idx.x++ ) {
        int pos_y = tpos.Y;
        for ( idx.y = tidx.y; pos_y < this.ClientSize.Height; pos_y += 256, idx.y++ ) {
          // Held from the look-up to the draw, so a download thread can't remove the tile between.
          lock ( this.data ) {
            if ( this.DownloadMap(idx) ) {
              e.Graphics.DrawImage(this.data[idx], new Point(pos_x, pos_y));
            }
          }
        }
      }

      // Arrow outline around the origin, with its tip at (0,−15) pointing up.
      Point[] mk = { new Point(0, -15), new Point(15, 15), new Point(0, 10), new Point(-15, 15) };
      // Marker pixel, found like pos: the degree gap from Position is scaled to pixels using idx's
      // per-pixel sizes and then shifted by PositionAnchor.
      Point offset = new Point(
        (int) (-(this.Position.longitude - this.MarkerPoint.longitude) / this.GetMapIndexLongitudePerPixel(idx)) + this.PositionAnchor.X,
        (int) ((this.Position.latitude - this.MarkerPoint.latitude) / this.GetMapIndexLatitudePerPixel(idx))  + this.PositionAnchor.Y
        );

      for ( int i = 0; i < mk.Length; i++ ) {
        Point p = new Point();
        // Rotates each point by MarkerDirection degrees. Screen y grows downward, so the turn is
        // clockwise: at 90 the tip (0,−15) moves to (15,0) and points right.
        p.X = (int) (mk[i].X * Math.Cos(Tools.DegToRad(this.MarkerDirection)) + mk[i].Y * (-Math.Sin(Tools.DegToRad(this.MarkerDirection))) + offset.X);
        p.Y = (int) (mk[i].X * Math.Sin(Tools.DegToRad(this.MarkerDirection)) + mk[i].Y * (+Math.Cos(Tools.DegToRad(this.MarkerDirection))) + offset.Y);
        mk[i] = p;
      }
      e.Graphics.FillPolygon(Brushes.Red, mk);
    }

    private void MAP_Resize(object sender, EventArgs e) {
      // Repaints so that the tile grid covers the new client size.
      this.Refresh();
    }
  }
}
