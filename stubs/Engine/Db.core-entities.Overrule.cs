// Stand-in for the engine's subentity overrule (AcDbSubentityOverrule; not rebuilt here): opaque native
// memory; the id filter its handle is given is kept as every overrule's is.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcDbSubentityOverrule { private long storage; }

/// The native subentity overrule seen through its handle: the id filter is kept as every overrule's is.
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct SubentityOverruleHandle
{
    private long storage;

    internal void setIdFilter(Solvania.Renvevel.DatabaseServices.ObjectId[] ids)
    {
        fixed (SubentityOverruleHandle* p = &this)
            Module1.OverruleSetIdFilter(p, ids);
    }
}
