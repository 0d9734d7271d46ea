/*
 * Defines int-backed enumerations with explicit values for GPS fix measure, fix mode, receiver
 * status, geocoding result status and NMEA sentence type.
 */
namespace gpsinfo
{
    public enum GPSMeasure : int
    {
        Unknown = 0,
        Square  = 1,
        Cube    = 2,
    }
    public enum GPSMode :int
    {
        Unknown = 0,
        Invalid = 1,
        SPS     = 2,
        DGPS    = 3,
    }
    public enum GPSStatus : int
    {
        Unknown     = 0,
        Deactive    = 1,
        Active      = 2,
    }
    public enum GeocodeStatus : int
    {
        /// <summary>
        /// Unlike the other enums, zero here is OK, so a default-initialized GeocodeStatus reads as
        /// success rather than unknown.
        /// </summary>
        OK                  = 0,
        ZERO_RESULTS        = 1,
        OVER_QUERY_LIMIT    = 2,
        REQUEST_DENIED      = 3,
        INVALID_REQUEST     = 4,
        UNKNOWN             = 5,
    }
    public enum NMEACommand : int
    {
        Unknown = 0,
        GGA     = 1,
        GLL     = 2,
        GSA     = 3,
        GSV     = 4,
        RMC     = 5,
        VTG     = 6,
        ZDA     = 7,
    }
}
