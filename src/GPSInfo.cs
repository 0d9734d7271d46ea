/*
 * Plain data types for GPS receiver readings: per-satellite values, and a longitude/latitude pair
 * that formats itself as Japanese degree-and-minute text. They also include a record of fix
 * status, precision, position and motion, and a holder for the current record and the last NMEA
 * sentence. The record also turns its status and fix-type enums into Japanese labels.
 */
using System;
using System.Collections.Generic;

namespace gpsinfo
{
    public class GPSPos
    {
        public int PRN;
        public int Elevation;
        public int Direction;
        public int SNR;
    }
    public struct LngLat{
        public double longitude;
        public double latitude;

        /// <summary>
        /// The prefix is east or west longitude by sign, with zero counted as east. Then come the
        /// whole degrees, truncated, and the fraction as minutes with four decimals. For example,
        /// 139.5 gives 東経139度30.0000分 and -0.25 gives 西経0度15.0000分.
        /// </summary>
        public string ToStringLongitude(){
            string buf = "";
            if (this.longitude >= 0)
            {
                buf += "東経";
            }
            else
            {
                buf += "西経";
            }

            buf += (int)Math.Abs(longitude);
            buf += "度";

            buf += (Math.Abs(this.longitude) % 1 * 60).ToString("00.0000");
            buf += "分";

            return buf;
        }

        /// <summary>
        /// Same layout as ToStringLongitude, with north for zero or positive values and south for
        /// negative ones.
        /// </summary>
        public string ToStringLatitude()
        {
            string buf = "";
            if (this.latitude >= 0)
            {
                buf += "北緯";
            }
            else
            {
                buf += "南緯";
            }

            buf += (int)Math.Abs(latitude);
            buf += "度";

            buf += (Math.Abs(this.latitude) % 1 * 60).ToString("00.0000");
            buf += "分";

            return buf;
        }
    }
    public class GPSRecord
    {
        public GPSStatus GPSStatus;
        public GPSMeasure GPSMeasure;
        public GPSMode GPSMode;

        public DateTime UTC;

        public int GPSCount;
        public double PDOP;
        public double HDOP;
        public double VDOP;

        public LngLat LngLat;
        public double Height;
        public double GeoidHeight;

        public double Speed;
        public double Direction;

        public DateTime LocalTime
        {
            get
            {
                // ToLocalTime uses the machine's time zone. A UTC value whose Kind is already
                // Local comes back unchanged.
                return UTC.ToLocalTime();
            }
        }

        public string ToStringGPSStatus()
        {
            switch (GPSStatus)
            {
                case GPSStatus.Deactive:
                    return "受信不能";
                case GPSStatus.Active:
                    return "測位中";
                case GPSStatus.Unknown:
                default:
                    return "不明";
            }
        }

        public string ToStringGPSMeasure()
        {
            string buf = "";
            switch (GPSMeasure)
            {
                case GPSMeasure.Square:
                    buf += "2D";
                    break;
                case GPSMeasure.Cube:
                    buf += "3D";
                    break;
                case GPSMeasure.Unknown:
                default:
                    // Unknown returns at once, so the DGPS suffix is only ever added to 2D or 3D.
                    // For example, Cube with DGPS gives "3D DGPS".
                    return "不明";
            }
            if (GPSMode == GPSMode.DGPS)
            {
                buf += " DGPS";
            }

            return buf;
        }

        /// <summary>
        /// SortedList keeps its entries in ascending key order, whatever order they were added in.
        /// </summary>
        public SortedList<int, GPSPos> GPSPosition = new SortedList<int, GPSPos>();

        /// <summary>
        /// A HashSet holds each int once; adding the same one again changes nothing.
        /// </summary>
        public HashSet<int> GPSEnables = new HashSet<int>();
    }

    public class DataStore{
        public GPSRecord gr = new GPSRecord();

        public string LastNMEACommand { get; set; }
    }
}
