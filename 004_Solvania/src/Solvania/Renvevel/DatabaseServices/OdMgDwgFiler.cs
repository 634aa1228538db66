/*
 * Opaque 64-byte native C++ object block; Size fixes its length, and the long aligns it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices{
   [NativeCppClass]
   [StructLayout(LayoutKind.Sequential, Size = 64)]
   internal struct OdMgDwgFiler
	{
		private long storage;
	}
}
