#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Six single bits plus composites. HorizontalGridLines 0x7 is top, inside and bottom.
    /// InnerGridLines 0x12 is both inside lines. OuterGridLines 0x2D is top, bottom, left and
    /// right. VerticalGridLines is 0x38, and AllGridLines 0x3F sets all six.
    /// </summary>
    [Wrapper("AcDb::GridLineType")]
    [Flags]
    public enum GridLineType
    {
        /// <summary>
        /// InvalidGridLine
        /// </summary>
        InvalidGridLine = 0x0,
        /// <summary>
        /// HorizontalTop
        /// </summary>
        HorizontalTop = 0x1,
        /// <summary>
        /// HorizontalInside
        /// </summary>
        HorizontalInside = 0x2,
        /// <summary>
        /// HorizontalBottom
        /// </summary>
        HorizontalBottom = 0x4,
        /// <summary>
        /// HorizontalGridLines
        /// </summary>
        HorizontalGridLines = 0x7,
        /// <summary>
        /// VerticalLeft
        /// </summary>
        VerticalLeft = 0x8,
        /// <summary>
        /// VerticalInside
        /// </summary>
        VerticalInside = 0x10,
        /// <summary>
        /// InnerGridLines
        /// </summary>
        InnerGridLines = 0x12,
        /// <summary>
        /// VerticalRight
        /// </summary>
        VerticalRight = 0x20,
        /// <summary>
        /// OuterGridLines
        /// </summary>
        OuterGridLines = 0x2D,
        /// <summary>
        /// VerticalGridLines
        /// </summary>
        VerticalGridLines = 0x38,
        /// <summary>
        /// AllGridLines
        /// </summary>
        AllGridLines = 0x3F,
    }
}
