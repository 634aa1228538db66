#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Size = 16 reserves 16 bytes. The one declared long covers only the first 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8, Size = 16)]
    [NativeCppClass]
    internal struct GcMgOsnapMode
    {
        // Using a long here because an IntPtr is not allowed. This struct must be blittable to marshal properly
        private long mP;
    }
}
