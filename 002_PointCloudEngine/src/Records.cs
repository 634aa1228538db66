namespace PointCloudEngine {
    /// <summary>
    /// Type-library records and enums whose fields and values no declaration here names; they are
    /// passed whole between the caller and the engine.
    /// </summary>
    public struct COLOR_SETTINGS { }

    public struct CLOUD_HEADER { }

    public struct DATA_VIEW_ENTRY { }

    public struct EXPORT_CLASS { }

    public struct EXPORT_FILE { }

    public enum ColoringType { }

    public enum FileFormat { }

    public enum DynamicUCS { }
}
