/*
 * Wraps the native viewport table record over AbstractViewTableRecord, adding tone operator
 * parameters and a typed accessor for internal native calls.
 */
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbViewportTableRecord")]
	public class ViewportTableRecord : AbstractViewTableRecord
	{
		/// <summary>
		/// Reinterprets the base pointer as a viewport table record; nothing verifies the native
		/// type.
		/// </summary>
		internal unsafe GcDbViewportTableRecord* GetImpObj()
		{
			return (GcDbViewportTableRecord*)base.UnmanagedObject.ToPointer();
		}

		protected internal ViewportTableRecord(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(obj, autoDelete)
		{
		}

		public ToneOperatorParameters ToneOperatorParameters
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}
	}
}
