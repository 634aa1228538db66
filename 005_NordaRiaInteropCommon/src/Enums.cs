namespace NordaRia.Interop.Common
{
    // Type-library enums passed through the wrappers as their integer values; no member is named here.
    public enum GcExtendOption { }

    public enum GcPatternType { }

    public enum GcSectionGeneration { }

    public enum GcSectionType { }

    public enum GcViewportSplitType { }

    public enum DALVIVO_LWEIGHT { }
}
