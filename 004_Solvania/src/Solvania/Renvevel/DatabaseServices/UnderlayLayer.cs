/*
 * Disposable wrapper for a native underlay layer stored in an 8-byte native block.
 * CopyFromUnmanagedObject allocates a block, fills it from an existing layer and wraps the result
 * with autoDelete true. Deletion releases the members first, then frees the block with the same
 * size.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcUnderlayLayer")]
	public class UnderlayLayer : DisposableWrapper
	{
		internal unsafe GcUnderlayLayer* GetImpObj()
		{
			return (GcUnderlayLayer*)UnmanagedObject.ToPointer();
		}
		internal UnderlayLayer(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe static UnderlayLayer CopyFromUnmanagedObject(IntPtr unmanagedPointer)
		{
			GcUnderlayLayer* ptr = (GcUnderlayLayer*)NativeMethods.@new(8uL);
			bool flag = false;
			GcUnderlayLayer* intPtr;
			try
			{
				// If allocation returns null, the wrapper ends up holding a null pointer, which
				// DeleteUnmanagedObject skips.
				if (ptr == null)
				{
					intPtr = null;
					flag = true;
				}
				else
				{
					intPtr = NativeMethods.GcUnderlayLayer_CopyFromUnmanagedObject(ptr, (GcUnderlayLayer*)unmanagedPointer.ToPointer());
					flag = true;
				}
			}
			finally
			{
				// flag stays false only when the copy call throws, so the new block is freed on
				// that path and the exception still propagates.
				if (!flag)
				{
					NativeMethods.delete(ptr, 8uL);
				}
			}
			IntPtr unmanagedPointer2 = new System.IntPtr(intPtr);
			return new UnderlayLayer(unmanagedPointer2, autoDelete: true);
		}

		protected override void DeleteUnmanagedObject()
		{
			unsafe
			{
				GcUnderlayLayer* ptr = GetImpObj();
				if (ptr != null)
				{
					NativeMethods.GcUnderlayLayer_DisposeMembers(ptr);
					NativeMethods.delete(ptr, 8uL);
				}
			}
		}
	}
}
