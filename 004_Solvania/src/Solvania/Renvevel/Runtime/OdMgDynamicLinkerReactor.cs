using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Solvania.Renvevel.Runtime {
    /// <summary>
    /// Opaque placeholder; Size must equal the native object's 24 bytes.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe struct OdMgDynamicLinkerReactor
    {
        private long storage;
    }
}
