/*
 * A 24-byte sequential struct for native interop, whose Reset passes its own pointer and 0 to
 * Module1.vnz.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct NativeBuffer
{
	private long m_data;

	[SpecialName]
	public unsafe static void Reset(NativeBuffer* buffer)
	{
		Module1.vnz(buffer, 0);
	}
}
