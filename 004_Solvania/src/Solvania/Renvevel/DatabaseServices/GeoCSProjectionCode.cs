/*
 * Projection codes with explicit, non-contiguous values, listed mostly by name rather than by
 * value, so each number must stay as written when members move.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies the available application defined system coordinate systems.
    /// </summary>
    [Wrapper("AcDbGeoCoordinateSystem::ProjectionCode")]
    public enum GeoCSProjectionCode
    {
        /// <summary>
        /// Unknown is 0, which an unset field also holds.
        /// </summary>
        Unknown = 0,
        Alber = 4,
        Azede = 59,
        Azmea = 11,
        Azmed = 7,
        Bipolar = 31,
        Bonne = 24,
        Cassini = 22,
        Eckert4 = 25,
        Eckert6 = 26,
        Edcnc = 12,
        Edcyl = 20,
        GaussK = 46,
        Gnomonic = 19,
        Goode = 28,
        /// <summary>
        /// Hom1uv to Hom2xy take 1281 to 1284, and Rskew, Rskewc and Rskewo continue the run at
        /// 1285 to 1287.
        /// </summary>
        Hom1uv = 1281,
        Hom1xy = 1282,
        Hom2uv = 1283,
        Hom2xy = 1284,
        Krovak = 47,
        Krvk95 = 51,
        /// <summary>
        /// Some numbers, such as 2, 14 and 48, match no member; Enum.IsDefined returns false for
        /// them.
        /// </summary>
        LL = 1,
        Lm1sp = 36,
        Lm2sp = 37,
        Lmblg = 38,
        Lmtan = 8,
        Miller = 13,
        Mndotl = 41,
        Mndott = 42,
        Modpc = 10,
        Mollweid = 27,
        Mrcat = 6,
        MrcatK = 49,
        Mstero = 15,
        Neacyl = 29,
        Nerth = 55,
        Nzealand = 16,
        OblqM = 5,
        Obqcyl = 56,
        Ortho = 18,
        Ostn02 = 60,
        Ostn97 = 58,
        Ostro = 34,
        Plycn = 9,
        Pstro = 33,
        Pstrosl = 53,
        Rskew = 1285,
        Rskewc = 1286,
        Rskewo = 1287,
        Robinson = 23,
        Sinus = 17,
        Sotrm = 43,
        Sstro = 35,
        Swiss = 32,
        Sys34 = 57,
        Sys34_99 = 61,
        Teacyl = 30,
        Tm = 3,
        Trmeraf = 54,
        Trmrkrg = 62,
        Trmrs = 45,
        Vdgrntn = 21,
        Wccsl = 39,
        Wccst = 40,
        Utm = 44,
        /// <summary>
        /// From Winkl on, members are appended after the alphabetical list in value order, 63 to
        /// 69.
        /// </summary>
        Winkl = 63,
        Nrthsrt = 64,
        Lmbrtaf = 65,
        Sys34_01 = 66,
        EdcylE = 67,
        PlateCarree = 68,
        PvMercator = 69
    }
}
