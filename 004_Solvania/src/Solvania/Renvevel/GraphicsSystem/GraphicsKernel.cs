/*
 * Holds a native pointer passed in at construction with autoDelete set to false, and hands it back
 * typed as GcGiGraphicsKernel*; its DeleteUnmanagedObject override is empty, so this class frees
 * nothing itself.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
	[Wrapper("AcGiGraphicsKernel")]
	public class GraphicsKernel : DisposableWrapper
	{
		public GraphicsKernel(IntPtr unmanagedPointer)
			: base(unmanagedPointer, autoDelete: false)
		{
		}

		protected override void DeleteUnmanagedObject()
		{
		}

		internal unsafe GcGiGraphicsKernel* GetImpObj()
		{
			return (GcGiGraphicsKernel*)UnmanagedObject.ToPointer();
		}
	}
}
