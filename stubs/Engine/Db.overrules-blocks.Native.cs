// Stand-ins for the engine's overrule, dynamic-block and grip types that the layer's DatabaseServices
// wrappers point at (opaque native memory; not rebuilt here).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Every type here is opaque storage with no members, unlike the engine's overrule, dynamic-block
/// and grip classes, so the wrappers can only hold and pass pointers to them.
/// </summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGeometryOverrule { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeGeometryOverrule { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGripOverrule { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeGripOverrule { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbHighlightOverrule { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbHighlightStateOverrule { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock016 { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock028 { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbParameterValueSet { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbParameterValueSetIncrement { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbParameterValueSetList { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbParameterValueSetMinMax { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbParameterInterface { private long storage; }

internal partial struct GcDbMultiModesGripPE
{
    /// A grip mode of the multi-mode grip protocol (64 bytes: GripMode deletes it with that size).
    [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct GripMode { private long storage; }
}
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBlockPropertiesTable { private long storage; }
/// A block properties table's audit error: its type code is its first int.
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBPTAuditError { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ObjectSnapInfo_Params { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ObjectSnapContext_Params { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBlockLookupGction { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBlockLookupGctionEntity { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBlockLookupParameter { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBlkParamPropDescArray { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbBlockUserParameter { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbEvalGraph { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbLookupColumnDesc { private long storage; }
/// The engine's array of pointers (AcDbVoidPtrArray) behind the lookup column descriptors.
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gw { private long storage; }
