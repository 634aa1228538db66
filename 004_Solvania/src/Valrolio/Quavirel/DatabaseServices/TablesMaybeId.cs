/*
 * Declares two internal opaque value types marked NativeCppClass, whose StructLayout Size fixes
 * their byte size. One is 24 bytes around a single long and the other 16 bytes around a single
 * int; the remainder is padding with no managed member.
 */
using Valrolio.Quavirel;
using Valrolio.Quavirel.Colors;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime;


namespace Valrolio.Quavirel.DatabaseServices
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct UnmgdAuditInfo
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct ToOdCellRange
    {
        private int nativeData;
    }
}
