/*
 * Disposable wrapper for a native graphics node that owns deletion of the native object through
 * DeleteUnmanagedObject.
 */
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.GraphicsSystem
{
	[Wrapper("AcGsNode")]
	public class Node : DisposableWrapper
	{
		protected internal Node(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe GcGsNodeEx* GetImpObj()
		{
			return (GcGsNodeEx*)base.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Virtual with a null base result; subclasses supply the drawable.
		/// </summary>
		public virtual Drawable Drawable
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Deletes the native node through the typed pointer when the wrapper disposes its
		/// unmanaged side.
		/// </summary>
		protected override unsafe void DeleteUnmanagedObject()
		{
			Module1.delete(GetImpObj());
		}
	}
}
