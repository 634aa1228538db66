#pragma warning disable 1591

using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies the data type employed by a Value Object.
    /// <para>
    /// This enum is equivalent to the native type AcValue.dataType. 
    /// The name transformations that were applied in order to generate the .NET 
    /// version are the following:
    /// </para>
    /// <para>1. Removed the dt prefix.</para>
    /// <para>2. Transformed the unmanaged-style name into a managed style name.
    /// For example, kUnknownDataType became: UnknownDataType. 
    /// This convention is respected throughout the entire managed API.</para>
    /// </summary>
    [Wrapper("AcValue::DataType")]
    public enum DataType
    {
        /// <summary>
        /// Each member is a distinct bit from 0x1 to 0x200, and Unknown is 0. There is no Flags
        /// attribute, so a combined value prints as a number.
        /// </summary>
        Unknown = 0x00000000,
        Long = 0x00000001,
        Double = 0x00000002,
        String = 0x00000004,
        Date = 0x00000008,
        Point = 0x00000010,
        Point3d = 0x00000020,
        ObjectId = 0x00000040,
        Buffer = 0x00000080,
        Resbuf = 0x00000100,
        General = 0x00000200,
    }
}
