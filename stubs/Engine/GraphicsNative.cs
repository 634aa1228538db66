// Stand-ins for the engine's graphics interface (AcGi) and graphics system (AcGs) object types that the
// GraphicsInterface and GraphicsSystem wrappers point at (opaque native memory, as the repo's own native structs).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Each of these has one eight-byte field and no methods, so a pointer to one works only as a
/// handle. The engine's classes of these names have their own member functions, which this stub
/// does not provide.
/// </summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiClipBoundary { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiCommonDraw { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiContext { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiContextualColors2 { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiDrawStream { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiFill { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiGenericTexture { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiGeometry { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiGraphicsKernel { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiImageFileTexture { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiImageTexture { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiLightTraits { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiMarbleTexture { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiNonEntityTraits { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiPhotographicExposureParameters { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiPolyline { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiProceduralTexture { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiRasterImageDesc { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiPlotStyleDescriptor { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiSubEntityTraits { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiTextStyle { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiToneOperatorParameters { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiTransientManager { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiVariant { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiViewportGeometry { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiVisualStyleTraits { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiWoodTexture { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiWorldGeometry { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGsConfig { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGsDevice { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGsLayoutHelper { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGsModelEx { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGsViewEx { private long storage; }

// Module1.GraphicsDrawableTraitsToMaterial.cs, Module1.GraphicsMaterialTraitsToSubEntityTraits.cs and
// Module1.GraphicsViewportToWorldGeometry.cs alias these two names to the GraphicsInterface namespace, so their
// native types sit in it.
namespace Solvania.Renvevel.GraphicsInterface
{
    [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiMaterialTraits { private long storage; }
    [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcGiWebLightTraits { private long storage; }
}
