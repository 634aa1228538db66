/*
 * Thin wrapper over a native path node; GetImpObj casts the stored handle to the native type.
 */
using System;
using System.Runtime.InteropServices;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.DatabaseServices;

namespace Valrolio.Quavirel.GraphicsInterface
{
	[Obsolete("This API will be removed in a future release.")]
	public class PathNode : DisposableWrapper
	{
		internal unsafe GcGiPathNode* GetImpObj()
		{
			IntPtr ptr = this.UnmanagedObject;
			return (GcGiPathNode*)ptr.ToPointer();
		}

		unsafe protected internal PathNode(System.IntPtr unmanagedPointer,
								[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// The body is empty, so no native deletion happens through this override.
		/// </summary>
		protected override void DeleteUnmanagedObject()
		{
		}
	}
}
