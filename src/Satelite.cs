/*
 * Draws a sky plot of satellites inside a PictureBox. Each paint redraws everything into a back
 * buffer bitmap and copies it to the screen, and each resize rebuilds that bitmap at the new
 * client size and repaints. The plot fills the square of the shorter client side, with red
 * elevation rings, red direction spokes and one labelled disc per GPSPos entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace gpsinfo {
    public class Satelite: System.Windows.Forms.PictureBox {
        public System.Collections.Generic.SortedList<int, GPSPos> GPSPos { get; set; }
        /// <summary>
        /// PRNs in this set are drawn orange with yellow text, others gray with white; painting
        /// calls Contains on it, so it must be set whenever GPSPos is.
        /// </summary>
        public HashSet<int> GPSEnables { get; set; }

        #region 描画用
        Bitmap backBuffer;
        static Font font = new Font("MS UI Gothic", 12, FontStyle.Bold);
        #endregion
        #region コンストラクタ
        public Satelite() {
            this.backBuffer = new System.Drawing.Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            this.Paint += Satelite_Paint;
            this.Resize += Satelite_Resize;
        }
        #endregion
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            this.backBuffer.Dispose();
        }
        private void Satelite_Paint(object sender, PaintEventArgs e) {
            var min = this.ClientSize.Width < this.ClientSize.Height ? this.ClientSize.Width : this.ClientSize.Height;
            var g = Graphics.FromImage(this.backBuffer);
            g.Clear(Color.Black);
            // Ring radius is cos(elevation) times half the side: side 200 and elevation 60 give 50
            // px, while 0 gives the full 100 px horizon.
            for (int elevation = 0; elevation < 90; elevation += 15) g.DrawEllipse(Pens.Red, Tools.MakeInternalRectangle(new Point(min / 2, min / 2), (int)(Math.Cos(Tools.DegToRad(elevation)) * min / 2)));
            for (int d = 0; d < 180; d += 45) g.DrawLine(Pens.Red, new Point((int)((Math.Sin(Tools.DegToRad(d)) + 1) * min / 2), (int)((1 - Math.Cos(Tools.DegToRad(d))) * min / 2)), new Point((int)((1 - Math.Sin(Tools.DegToRad(d))) * min / 2), (int)((Math.Cos(Tools.DegToRad(d)) + 1) * min / 2)));
            if (this.GPSPos != null) {
                foreach (var pos in this.GPSPos) {
                    var gp = pos.Value;
                    // Direction counts clockwise from the top and elevation pulls the point
                    // inward: direction 90, elevation 0, side 200 gives (200, 100); the disc
                    // radius is 10 px at 96 DPI.
                    var rc = Tools.MakeInternalRectangle(new Point((int)((Math.Sin(Tools.DegToRad(gp.Direction)) * Math.Cos(Tools.DegToRad(gp.Elevation)) + 1) * min / 2), (int)((1 - Math.Cos(Tools.DegToRad(gp.Direction)) * Math.Cos(Tools.DegToRad(gp.Elevation))) * min / 2)), (int)(10 * g.DpiX / 96));
                    g.FillEllipse(this.GPSEnables.Contains(gp.PRN)?Brushes.DarkOrange:Brushes.Gray,rc);
                    g.DrawString(gp.PRN.ToString(), font, this.GPSEnables.Contains(gp.PRN)?Brushes.Yellow:Brushes.White, rc.Left, rc.Top);
                }
            }
            g.Dispose();
            e.Graphics.DrawImage(backBuffer, new Point(0, 0));
        }
        private void Satelite_Resize(object sender, EventArgs e) {
            backBuffer.Dispose();
            // A zero size, as when the window is minimised, is kept to 1 px, since Bitmap refuses 0.
            backBuffer = new Bitmap(Math.Max(this.ClientSize.Width, 1), Math.Max(this.ClientSize.Height, 1));
            this.Refresh();
        }
    }
}
