namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// An enumeration of the types of point cloud data.
    /// </summary>
    public enum PointCloudItemType
    {
        /// <summary>
        /// A legacy point cloud object.
        /// </summary>
        LegacyPointCloud = 0,
        /// <summary>
        /// A PointCloudProject object.
        /// </summary>
        PointCloudProject = 1,
        /// <summary>
        /// An IndividualScan object.
        /// </summary>
        IndividualScan = 2,
        /// <summary>
        /// A Scan object.
        /// </summary>
        Scan = 3,
        /// <summary>
        /// A Region object.
        /// </summary>
        Region = 4,
        /// <summary>
        /// A ScanRootGroup object.
        /// </summary>
        ScanRootGroup = 5,
        /// <summary>
        /// A RegionRootGroup object.
        /// </summary>
        RegionRootGroup = 6,
        /// <summary>
        /// An UnassignedPoint object.
        /// </summary>
        UnassignedPoint = 7
    }

    /// <summary>
    /// An enumeration of the cropping types.
    /// </summary>
    public enum PointCloudCropType
    {
        /// <summary>
        /// Invalid type.
        /// </summary>
        Invalid = 0,
        /// <summary>
        /// Rectangular cropping.
        /// </summary>
        Rectangular,
        /// <summary>
        /// Polygonal cropping.
        /// </summary>
        Polygonal,
        /// <summary>
        /// Circular cropping.
        /// </summary>
        Circular
    }

    /// <summary>
    /// An enumeration of the types of styles for color, intensity, and classification.
    /// </summary>
    public enum PointCloudStylizationType
    {
        /// <summary>
        /// Enumeration of TrueColor style.
        /// </summary>
        TrueColor = 1,
        /// <summary>
        /// Enumeration of SingleColor style.
        /// </summary>
        SingleColor,
        /// <summary>
        /// Enumeration of NormalRamp style.
        /// </summary>
        NormalRamp,
        /// <summary>
        /// Enumeration of HeightRamp style.
        /// </summary>
        HeightRamp,
        /// <summary>
        /// Enumeration of IntensityRamp style.
        /// </summary>
        IntensityRamp,
        /// <summary>
        /// Enumeration of ClassificationRamp style.
        /// </summary>
        ClassificationRamp
    };
}
