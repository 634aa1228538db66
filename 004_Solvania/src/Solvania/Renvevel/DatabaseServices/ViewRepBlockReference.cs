/*
 * Wraps the native view-representation block reference as a BlockReference, adding OwnerViewportId
 * and a typed accessor for the native pointer.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbViewRepBlockReference")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ViewRepBlockReference>))]
	public class ViewRepBlockReference : BlockReference
	{
		/// <summary>
		/// Unchecked cast of UnmanagedObject; correct only when the native object is a
		/// view-representation block reference.
		/// </summary>
		internal unsafe GcDbViewRepBlockReference* GetImpObj()
		{
			return (GcDbViewRepBlockReference*)base.UnmanagedObject.ToPointer();
		}

		protected internal ViewRepBlockReference(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			bool flag = false;
			try
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		[Category("Misc")]
		public ObjectId OwnerViewportId
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}
	}
}
