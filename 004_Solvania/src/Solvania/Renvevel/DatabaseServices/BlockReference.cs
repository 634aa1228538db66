/*
 * Wraps a native block reference behind a typed pointer and serves its geometry extents and
 * attribute collection. GetImpObj reinterprets the base wrapper's unmanaged handle on each call,
 * and every native call depends on it. The attribute collection is created on first read and
 * cached in a field. Dispose drops the cached collections before the base class releases the
 * native object.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.InteropServices;

using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Represents references to block definitions in an Autodesk® AutoCAD® iBlock object.
	/// <para>
	/// Corresponding C++ class: <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-ManagedRefGuide-Autodesk_AutoCAD_DatabaseServices_BlockReference">AcDbBlockReference</see>
	/// </para>
	/// </summary>
	[Wrapper("AcDbBlockReference")]
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<BlockReference>))]
	public partial class BlockReference : Entity
	{
#pragma warning disable CA2213 // Disposable fields should be disposed
		AttributeCollection mpAttColl;
		DynamicBlockReferencePropertyCollection mpDynColl;
#pragma warning restore CA2213 // Disposable fields should be disposed
		/// <summary>
		/// Valid only while the base wrapper still holds its unmanaged object. The pointer is
		/// re-derived from UnmanagedObject on every call and is not cached.
		/// </summary>
		internal unsafe GcDbBlockReference* GetImpObj()
		{
			var UnmanagedPtr = UnmanagedObject;
			return (GcDbBlockReference*)UnmanagedPtr.ToPointer();
		}

		protected internal BlockReference(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
			// The flag turns true only after the field setup completes. If anything before that
			// throws, the finally disposes the base, so the half-built wrapper does not keep the
			// native object.
			var num = false;
			try
			{
				mpAttColl = null;
				mpDynColl = null;
				num = true;
			}
			finally
			{
				if (!num)
				{
					base.Dispose(true);
				}
			}
		}

		private void ClearCollections()
		{
			mpAttColl = null;
			mpDynColl = null;
		}

		/// <summary>
		/// Uses the identity matrix, so the extents come back with no parent transform applied.
		/// </summary>
		public Extents3d GeometryExtentsBestFit()
		{
			var matrix3d = Matrix3d.Identity;
			return GeometryExtentsBestFit(matrix3d);
		}

		/// <summary>
		/// The extents of the reference's geometry in the frame the matrix gives.
		/// </summary>
		public unsafe Extents3d GeometryExtentsBestFit(Matrix3d parentXform)
		{
			// init() prepares the extents before the native call fills them. The status code from
			// that call goes through Interop.Check before the result is returned.
			Extents3d extents = default(Extents3d);
			extents.init();
			Interop.Check(Module1.DbBlockReferenceGeomExtentsBestFit(GetImpObj(), &extents, &parentXform));
			return extents;
		}

		/// <summary>
		/// Attribute Collection
		/// </summary>
		public AttributeCollection AttributeCollection
		{
			get
			{
				// The collection is built on the first read. Later reads return the same instance
				// until ClearCollections resets the field.
				if (mpAttColl == null)
				{
					mpAttColl = new AttributeCollection(this);
				}
				return mpAttColl;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only the explicit dispose path touches the managed fields. The finalizer path goes
			// straight to the base.
			if (disposing)
			{
				// The finally makes sure the base release still runs if clearing the collections
				// throws.
				try
				{
					ClearCollections();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
