#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies whether graphic metafile data is saved and, if so, what type of graphic metafile data is saved.
    /// </summary>
    [Wrapper("AcDbProxyEntity::GraphicsMetafileType")]
    public enum GraphicsMetafileType
    {
        /// <summary>
        /// Implicit values: NoMetafile is 0 and the default, and FullGraphics is 2.
        /// </summary>
        NoMetafile,
        BoundingBox,
        FullGraphics,
    }
}
