/*
 * Indexes of reserved names, numbered consecutively from 0 to 24 with no gaps; the existing
 * comments mark where the layout names and the table cell names begin.
 */
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
    public enum ReservedStringEnumType
    {
        ByLayer = 0,
        ByBlock = 1,
        None = 2,
        Continuous = 3,
        Standard = 4,
        Normal = 5,
        DefPoints = 6,
        Default = 7,
        Missing = 8,
        ByColor = 9,
        Model = 10, // Special Reserved Names for Layouts.
        Global = 11,
        /// <summary>
        /// The VS-prefixed members occupy 12 to 16 and 20 to 24, split by the table cell names at
        /// 17 to 19.
        /// </summary>
        VS2DWireframe = 12,
        VS3DWireframe = 13,
        VS3DHidden = 14,
        VSRealistic = 15,
        VSConceptual = 16,
        Title = 17, // Special Reserved Names for Table Cell Types/Styles.
        Header = 18,
        Data = 19,
        VSShadesOfGray = 20,
        VSSketchy = 21,
        VSXRay = 22,
        VSShadedWithEdges = 23,
        VSShaded = 24
    }
}
