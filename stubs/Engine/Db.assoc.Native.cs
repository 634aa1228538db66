// Stand-ins for the engine's associative-framework, constraint and subentity-reference types that the
// layer's Assoc*, *Constraint*, Constrained*, Graph* and *Ref wrappers point at (opaque native memory;
// not rebuilt here). The callback and subentity-geometry types are public: the public wrappers' protected
// constructors take them.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Gc3PointAngleConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcAngleConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] public struct GcAutoConstrainEvaluationCallback { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcCenterPointConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcColinearConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcCompositeConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConcentricConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrained2PointsConstructionLine { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedArc { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedBoundedEllipse { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedBoundedLine { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedCircle { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedConstructionLine { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedCurve { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedDatumLine { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedEllipse { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedGeometry { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedImplicitPoint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedLine { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedPoint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedRigidSet { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstrainedSpline { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcConstraintGroupNode { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] public struct GcDbActionsToEvaluateCallback { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] public struct GcDbAssoc2dConstraintCallback { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssoc2dConstraintGroup { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocAction { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocArrayCommonParameters { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocArrayParameters { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocArrayPathParameters { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocArrayPolarParameters { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocArrayRectangularParameters { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocAsmBodyGctionParam { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocBlendSurfaceGctionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocCompoundActionParam { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocDependency { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocDependencyBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocDependencyPE { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocEdgeChamferActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocEdgeFilletActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] public struct GcDbAssocEvaluationCallback { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocExtendSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocExtrudedSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocFaceActionParam { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocFilletSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocGeomDependency { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocLoftedSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocNetwork { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocNetworkSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocOffsetSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocParamBasedActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocPathActionParam { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocPathBasedSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocPersSubentId { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocPersSubentIdPE { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocPlaneSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocRevolvedSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocSimplePersSubentId { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocSingleEdgePersSubentId { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocSweptSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocTrimSurfaceActionBody { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocValueDependency { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocValueProviderPE { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocVariable { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] public struct GcDbAssocVariableCallback { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbAssocVertexActionParam { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbCompoundObjectId { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbDimAssoc { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbFaceRef { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGeomRef { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbGraphNode { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbObjectIdGraph { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbObjectIdGraphNode { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPathRef { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbPointRef { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] public struct GcDbSubentGeometry { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSubentRef { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbVertexRef { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbXrefFullSubentPath { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDistanceConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcEqualCurvatureConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcEqualDistanceConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcEqualHelpParameterConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcEqualLengthConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcEqualRadiusConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcExplicitConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcFixedConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcG2SmoothConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGeomConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcHelpParameter { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcHorizontalConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcNormalConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcParallelConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcPerpendicularConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcPointCoincidenceConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcPointCurveConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcRadiusDiameterConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcSymmetricConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcTangentConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcVerticalConstraint { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeGraphNodeArray { private long storage; }

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcDbAssocDimDependencyBodyBase
{
    private long storage;

    [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NotificationIgnorer { private long storage; }
}

/// An array item's locator: its item, row and level indices.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct GcDbItemLocator
{
    private int item, row, level;

    internal enum IndexType { kItemIndex = 0, kRowIndex = 1, kLevelIndex = 2 }
}

/// A record that an associative object transaction keeps while it evaluates (112 bytes, as it frees it).
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 112)] internal struct Record { private long storage; }

/// The native runtime's release of such a record: its destructor drops what it holds, then its memory goes.
internal static unsafe class Runtime
{
    /// <summary>
    /// No native destructor runs here: the record's pointer only goes to EngineState.Forget, so
    /// whatever the record holds is released only insofar as EngineState does so.
    /// </summary>
    internal static void DestroyRecord(Record* record) => EngineState.Forget(record);

    internal static void delete(void* p, ulong size) => EngineState.Free(p);
}
