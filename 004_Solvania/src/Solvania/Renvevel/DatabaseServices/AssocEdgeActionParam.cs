/*
 * Models an action parameter that refers to an edge, and wraps an unmanaged pointer through
 * AssocActionParam. The constructor only forwards the pointer and the autoDelete flag. The
 * DependentOnCompoundObject getter, GetEdgeRef and both SetEdgeRef overloads throw a
 * Runtime.Exception with ErrorStatus.NotImplementedYet.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// ActionParam that references an edge of an object
	/// </summary>
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocEdgeActionParam>))]
	[Wrapper("AcDbAssocEdgeActionParam")]
	public class AssocEdgeActionParam : AssocActionParam
	{
		protected internal AssocEdgeActionParam(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}

		public CompoundObjectId DependentOnCompoundObject
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public EdgeRef[] GetEdgeRef()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		public void SetEdgeRef(EdgeRef edgeRef)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// This overload adds read and write dependency flags; neither overload stores anything
		/// before it throws.
		/// </summary>
		public void SetEdgeRef(EdgeRef edgeRef, [MarshalAs(UnmanagedType.U1)] bool isReadDep, [MarshalAs(UnmanagedType.U1)] bool isWriteDep)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
