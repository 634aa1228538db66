/*
 * Blittable pair of 64-bit integers in sequential layout, 16 bytes in total, for native interop.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [StructLayout(LayoutKind.Sequential)]
    public struct PCAdsName
    {
        public Int64 name1;
        public Int64 name2;
    }
}
