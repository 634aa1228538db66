/*
 * Holds one native pointer in an 8-byte struct, pairing assignment with gcrxAddRef and release
 * with gcrxRelease, and skipping both when the pointer is zero.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RefCountedHandle
{
	private long m_ptr;
	[SpecialName]
	public static unsafe void AssignFrom(RefCountedHandle* target, RefCountedHandle* source)
	{
		Module1.adgx((GcBaseObjectPtr*)target, *(long*)source);
		ulong ptr = (ulong)(*(long*)target);
		if (ptr != 0ul)
			Module1.gcrxAddRef(ptr);
	}
	[SpecialName]
	public static unsafe void Release(RefCountedHandle* handle)
	{
		// The handle is zeroed after release, so a second Release finds zero and skips
		// gcrxRelease.
		ulong ptr = (ulong)(*(long*)handle);
		if (ptr != 0ul)
		{
			Module1.gcrxRelease(ptr);
			*(long*)handle = 0L;
		}
	}
}
