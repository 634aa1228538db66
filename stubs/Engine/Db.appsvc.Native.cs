// Stand-in for the engine's native types that the rest of 007 holds by pointer: the in-place editor's
// character state, the host's MFC menu and the render-data reactor. Opaque, as the engine keeps them.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IPECharState { private long storage; }
// Public: Utils.ConvertCMenuToMenuItem and RenderDataSet.Reactor, public members, expose them.
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] public struct CMenu { private long storage; }
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] public struct RenderDataReactorImp { private long storage; }
