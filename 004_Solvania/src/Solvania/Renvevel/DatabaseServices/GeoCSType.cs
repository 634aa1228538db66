#pragma warning disable 1591

using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies the available application defined system coordinate systems.
    /// </summary>
    [Wrapper("AcDbGeoCoordinateSystem::Type")]
    public enum GeoCSType
    {
        /// <summary>
        /// Implicit values 0 to 3. Unknown is the default.
        /// </summary>
        Unknown,
        Arbitrary,
        Geographic, 
        Projected
    }
}
