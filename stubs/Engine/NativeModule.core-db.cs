// Stand-in for the engine's native module functions that core-db's wrappers call (not rebuilt here).
internal static unsafe partial class NativeModule
{
    /// Marks the table's layers as having their usage data made (the stand-in keeps no drawing to scan).
    internal static void GenerateLayerUsageData(GcDbLayerTable* table) => EngineState.Set(table, "usageDataGenerated", true);
}
