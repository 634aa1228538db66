/*
 * Wraps a native path action parameter that holds edge references. The edges can be read back as a
 * jagged array, replaced as a whole, or updated by index. The constructor throws a
 * Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotImplementedYet after disposing its base
 * part, and so does every edge accessor.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbAssocPathActionParam")]
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocPathActionParam>))]
	[DefaultMember("Item")]
	public class AssocPathActionParam : AssocCompoundActionParam
	{
		/// <summary>
		/// Casts UnmanagedObject to a GcDbAssocPathActionParam pointer without any check.
		/// </summary>
		internal unsafe GcDbAssocPathActionParam* GetImpObj()
		{
			return (GcDbAssocPathActionParam*)this.UnmanagedObject.ToPointer();
		}

		protected internal AssocPathActionParam(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
			// flag stays false, so base.Dispose(true) always runs in the finally block as the
			// exception propagates.
			bool flag = false;
			try
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Throws instead of returning the nested EdgeRef arrays.
		/// </summary>
		public unsafe EdgeRef[][] GetEdgeRefArray()
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws before edgeRef is read, so a null array and an empty array fail the same way.
		/// </summary>
		public unsafe void SetEdgeRefArray([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] EdgeRef[] edgeRef)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// index is not range-checked; the call throws NotImplementedYet for every index, including
		/// negative ones.
		/// </summary>
		public unsafe void UpdateEdgeRef([In] int index, [MarshalAs(UnmanagedType.Interface)] [In] EdgeRef edge)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
