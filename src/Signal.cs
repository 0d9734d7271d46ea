/*
 * Draws a bar chart of satellite signal strength inside a PictureBox, one bar per GPSPos entry in
 * key order. Painting goes through a back buffer bitmap that the resize handler rebuilds at the
 * client size before repainting. Bars are scaled to the strongest SNR and leave a strip 30 px high
 * at 96 DPI along the bottom for the PRN and SNR labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace gpsinfo {
    public class Signal:System.Windows.Forms.PictureBox {
        public System.Collections.Generic.SortedList<int, GPSPos> GPSPos { get; set; }
        /// <summary>
        /// PRNs in this set are drawn in colour, the rest gray; painting calls Contains on it, so
        /// it must be set whenever GPSPos holds entries.
        /// </summary>
        public HashSet<int> GPSEnables { get; set; }

        #region 描画用
        Bitmap backBuffer;
        static Font font = new Font("MS UI Gothic", 12, FontStyle.Bold);
        #endregion
        #region コンストラクタ
        public Signal() {
            this.backBuffer = new System.Drawing.Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            this.Paint+=Signal_Paint;
            this.Resize+=Signal_Resize;
        }
        #endregion
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            this.backBuffer.Dispose();
        }
        private void Signal_Paint(object sender,PaintEventArgs e) {
            var g = Graphics.FromImage(this.backBuffer);
            g.Clear(Color.Black);
            if (this.GPSPos != null && this.GPSPos.Count > 0) {
                var cap = (int)(30 * g.DpiX / 96);
                int max = 0, num = 0;
                foreach (var pos in this.GPSPos) {
                    if (max < pos.Value.SNR)
                        max = pos.Value.SNR;
                    num++;
                }
                if (num > 0) {
                    // Pixels per SNR unit: height 230, cap 30 and max 40 give 5, so SNR 20 draws
                    // 100 px. A max of 0 (no SNR yet) counts as 1, so the scale stays finite.
                    var h = (float)(this.ClientSize.Height-cap) / Math.Max(max, 1);
                    // Width is shared equally: 300 px over 12 satellites gives 25 px per slot, and
                    // each bar is drawn one pixel narrower to leave a gap.
                    var w = (float)this.ClientSize.Width / num;
                    var n = 0;
                    foreach (var pos in this.GPSPos) {
                        var gp = pos.Value;
						// Bars grow upward from the top of the label strip, so the top edge is the
						// strip top minus the bar height.
						g.FillRectangle(this.GPSEnables.Contains(gp.PRN)?Brushes.Orange:Brushes.Gray, n * w, this.ClientSize.Height - cap - gp.SNR * h, w - 1, gp.SNR * h);
                        g.DrawString(gp.PRN.ToString(), font, this.GPSEnables.Contains(gp.PRN) ? Brushes.Yellow : Brushes.Gray, n * w,this.ClientSize.Height - cap);
                        g.DrawString(gp.SNR.ToString(), font, this.GPSEnables.Contains(gp.PRN) ? Brushes.Red : Brushes.Gray, n * w, this.ClientSize.Height - cap / 2);
                        n++;
					}
                }
            }
            g.Dispose();
            e.Graphics.DrawImage(this.backBuffer, new Point(0, 0));
        }
        private void Signal_Resize(object sender,EventArgs e) {
            backBuffer.Dispose();
            // A zero size, as when the window is minimised, is kept to 1 px, since Bitmap refuses 0.
            backBuffer = new Bitmap(Math.Max(this.ClientSize.Width, 1), Math.Max(this.ClientSize.Height, 1));
            this.Refresh();
        }
    }
}
