/*
 * Wraps a native GcGiKernelDescriptor pointer and exposes four shared UniqueString fields. On
 * deletion it passes the typed pointer and sizeof(GcGiKernelDescriptor) to Module1.delete.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
	[Wrapper("AcGiKernelDescriptor")]
	public class KernelDescriptor : DisposableWrapper
	{
		public static UniqueString Drawing2D;

		public static UniqueString Drawing3D;

		public static UniqueString Selection3D;

		public static UniqueString RapidRTRendering3D;

		internal unsafe GcGiKernelDescriptor* GetImpObj()
		{
			return (GcGiKernelDescriptor*)UnmanagedObject.ToPointer();
		}

		protected override unsafe void DeleteUnmanagedObject()
		{
			Module1.delete(GetImpObj(), (ulong)sizeof(GcGiKernelDescriptor));
		}
	}
}
