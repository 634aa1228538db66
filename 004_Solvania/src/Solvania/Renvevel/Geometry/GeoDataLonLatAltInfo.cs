/*
 * Mutable value type that holds latitude, longitude and altitude as doubles, each with a plain
 * getter and setter.
 */
namespace Solvania.Renvevel.Geometry;

public struct GeoDataLonLatAltInfo
{
    internal double lat;

    internal double lon;

    internal double alt;

    public double Latitude
    {
        get
        {
            return lat;
        }
        set
        {
            lat = value;
        }
    }

    public double Longitude
    {
        get
        {
            return lon;
        }
        set
        {
            lon = value;
        }
    }

    public double Altitude
    {
        get
        {
            return alt;
        }
        set
        {
            alt = value;
        }
    }

    /// <summary>
    /// Takes longitude first, then latitude. For example, new GeoDataLonLatAltInfo(10, 20, 5) gives
    /// Longitude 10, Latitude 20 and Altitude 5.
    /// </summary>
    public GeoDataLonLatAltInfo(double dbLong, double dbLat, double dbAlt)
    {
        lon = dbLong;
        lat = dbLat;
        alt = dbAlt;
    }
}
