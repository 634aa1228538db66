/*
 * Unit codes in two numbered runs: linear units from Unknown 0 (Meter 1, Foot 2) to
 * InternationalLink 50, and angular units from 1001.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies the available uniit codes.
    /// </summary>
    [Wrapper("AcDbGeoCoordinateSystem::Unit")]
    public enum GeoCSUnit
    {
        /// <summary>
        /// Linear values come from position, so inserting a member here shifts every later one up
        /// to InternationalLink, but not the angular run.
        /// </summary>
        Unknown,
        Meter,
        Foot,
        Inch,
        IFoot,
        ClarkeFoot,
        IInch,
        Centimeter,
        Kilometer,
        Yard,
        SearsYard,
        Mile,
        IYard,
        IMile,
        Knot,
        NautM,
        Lat66,
        Lat83,
        Decimeter,
        Millimeter,
        Dekameter,
        Hectometer,
        GermanMeter,
        CaGrid,
        ClarkeChain,
        GunterChain,
        BenoitChain,
        SearsChain,
        ClarkeLink,
        GunterLink,
        BenoitLink,
        SearsLink,
        Rod,
        Perch,
        Pole,
        Furlong,
        Rood,
        CapeRood,
        Brealey,
        SearsFoot,
        GoldCoastFoot,
        MicroInch,
        IndianYard,
        IndianFoot,
        IndianFt37,
        IndianFt62,
        IndianFt75,
        IndianYd37,
        Decameter,
        InternationalChain,
        InternationalLink,
        /// <summary>
        /// Degree restarts numbering at 1001, so the angular run ends with Millisec at 1011.
        /// </summary>
        Degree = 1001,
        Grad,
        Grade,
        MapInfo,
        Mil,
        Minute,
        Radian,
        Second,
        Decisec,
        Centisec,
        Millisec
    }
}
