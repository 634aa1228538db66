namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// An enumeration of the property types of the point cloud data.
    /// </summary>
    public enum PointCloudProperty
    {
        /// <summary>
        /// Enumeration of Color property.
        /// </summary>
        Color = 1,
        /// <summary>
        /// Enumeration of Intensity property.
        /// </summary>
        Intensity,
        /// <summary>
        /// Enumeration of Classification property.
        /// </summary>
        Classification,
        /// <summary>
        /// Enumeration of Normal property.
        /// </summary>
        Normal
    }

    /// <summary>
    /// An enumeration of the state of the point cloud properties.
    /// </summary>
    public enum PointCloudPropertyState
    {
        /// <summary>
        /// Enumeration for None state.
        /// </summary>
        None = -1,
        /// <summary>
        /// Enumeration for Some points.
        /// </summary>
        Some = 0,
        /// <summary>
        /// Enumeration for All points.
        /// </summary>
        All = 1
    };

    /// <summary>
    /// An enumeration of the options for out of range display options
    /// </summary>
    public enum PointCloudDispOptionOutOfRange
    {
        /// <summary>
        /// The Max and Min values in the color ramp are used for coloring.
        /// </summary>
        UseMinMaxColors = 0,

        /// <summary>
        /// The infomration captured by the scanner is the used. Normally
        /// this results in black for color scans.
        /// </summary>
        UseRGBScanColors = 1,

        /// <summary>
        /// The point is hidden in the display.
        /// </summary>
        HidePoints = 2
    }
}
