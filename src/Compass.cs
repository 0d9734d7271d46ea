/*
 * Draws a compass rose on a PictureBox: a red north–south needle with N and S labels and an
 * east–west line with E and W labels, all turned by Degree, plus a fixed arrow in the middle. Each
 * Paint draws into a private bitmap the size of the client area, then copies that bitmap to the
 * screen. Resize replaces the bitmap and forces a repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace gpsinfo
{
    public class Compass : PictureBox
    {
        double _Degree;
        public double Degree
        {
            get { return _Degree; }
            // Setting the value does not repaint; the caller must Invalidate or Refresh for the
            // rose to turn.
            set { _Degree = value; }
        }

        /// <summary>
        /// Recreated on each Resize, and the previous bitmap is disposed first.
        /// </summary>
        Bitmap compassBackBuffer;

        public Compass()
        {
            compassBackBuffer = new Bitmap(ClientSize.Width, ClientSize.Height);
            Degree = 0;
            this.Paint += new PaintEventHandler(Compass_Paint);
            this.Resize += new EventHandler(Compass_Resize);
        }

        void Compass_Resize(object sender, EventArgs e)
        {
            compassBackBuffer.Dispose();
            // A zero size, as when the window is minimised, is kept to 1 px, since Bitmap refuses 0.
            compassBackBuffer = new Bitmap(Math.Max(ClientSize.Width, 1), Math.Max(ClientSize.Height, 1));
            Refresh();
        }

        void Compass_Paint(object sender, PaintEventArgs e)
        {
            // The drawing area is 20 px smaller than the client in each direction. This leaves
            // room for the labels, since DrawString places each label's top-left corner at the
            // given point.
            Size s = new Size(ClientSize.Width - 20, ClientSize.Height - 20);
            using (Font f = new Font("MS UI Gothic", 14, FontStyle.Bold))
            using (Graphics g = Graphics.FromImage(compassBackBuffer))
            {
                g.Clear(Color.White);
                g.DrawEllipse(
                    Pens.Red,
                    0,
                    0,
                    s.Width,
                    s.Height);
                // Each end is the centre plus (±sin, ±cos), scaled by half the width and height
                // and measured from the top-left of s. With Degree 0, north lands at (w/2, 0) and
                // south at (w/2, h). With Degree 90, north moves to (0, h/2), so the rose turns
                // counterclockwise as Degree grows.
                g.DrawLine(Pens.Red,
                    new Point((int)((-Math.Sin(Tools.DegToRad(Degree)) + 1) * s.Width / 2),
                              (int)((-Math.Cos(Tools.DegToRad(Degree)) + 1) * s.Height / 2)),
                    new Point((int)((Math.Sin(Tools.DegToRad(Degree)) + 1) * s.Width / 2),
                              (int)((Math.Cos(Tools.DegToRad(Degree)) + 1) * s.Height / 2)));
                g.DrawString("N", f, Brushes.Red,
                    new Point((int)((-Math.Sin(Tools.DegToRad(Degree)) + 1) * s.Width / 2),
                              (int)((-Math.Cos(Tools.DegToRad(Degree)) + 1) * s.Height / 2)));
                g.DrawString("S", f, Brushes.Blue,
                    new Point((int)((Math.Sin(Tools.DegToRad(Degree)) + 1) * s.Width / 2),
                              (int)((Math.Cos(Tools.DegToRad(Degree)) + 1) * s.Height / 2)));

                // Swapping sin and cos keeps this line perpendicular to the needle. With Degree 0,
                // E sits at (w, h/2) and W at (0, h/2).
                g.DrawLine(Pens.Red,
                   new Point((int)((Math.Cos(Tools.DegToRad(Degree)) + 1) * s.Width / 2),
                             (int)((-Math.Sin(Tools.DegToRad(Degree)) + 1) * s.Height / 2)),
                   new Point((int)((-Math.Cos(Tools.DegToRad(Degree)) + 1) * s.Width / 2),
                             (int)((Math.Sin(Tools.DegToRad(Degree)) + 1) * s.Height / 2)));
                g.DrawString("E", f, Brushes.Black,
                    new Point((int)((Math.Cos(Tools.DegToRad(Degree)) + 1) * s.Width / 2),
                              (int)((-Math.Sin(Tools.DegToRad(Degree)) + 1) * s.Height / 2)));
                g.DrawString("W", f, Brushes.Black,
                    new Point((int)((-Math.Cos(Tools.DegToRad(Degree)) + 1) * s.Width / 2),
                              (int)((Math.Sin(Tools.DegToRad(Degree)) + 1) * s.Height / 2)));

                // The arrow does not rotate and always points up from the centre of s. The red
                // shape is drawn second and 5 px higher, so it covers most of the black one and
                // leaves a black edge below it.
                g.FillPolygon(Brushes.Black, new Point[]{
                    new Point(s.Width/2, s.Height/2-10),
                    new Point(s.Width/2+25, s.Height/2+15),
                    new Point(s.Width/2, s.Height/2+10),
                    new Point(s.Width/2-25, s.Height/2+15),
                });
                g.FillPolygon(Brushes.Red, new Point[]{
                    new Point(s.Width/2, s.Height/2-15),
                    new Point(s.Width/2+25, s.Height/2+10),
                    new Point(s.Width/2, s.Height/2+5),
                    new Point(s.Width/2-25, s.Height/2+10),
                });
            }

            // Copying the finished bitmap in one call keeps partly drawn frames off the screen.
            e.Graphics.DrawImage(compassBackBuffer, 0, 0);
        }
    }
}
