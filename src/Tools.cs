/*
 * Geometry helpers: converts degrees to radians and builds the square that bounds a circle of
 * given centre and radius.
 */
using System;
using System.Drawing;

namespace gpsinfo {
    class Tools {
        public static double DegToRad(double degree) {
            return (degree / 180.0 * Math.PI);
        }
        public static Rectangle MakeInternalRectangle(Point pt, int radius) {
            return new Rectangle(pt.X - radius, pt.Y - radius, radius * 2, radius * 2);
        }
    }
}
