/*
 * Abstract DisposableWrapper base for parameter value sets. ValueIsLegal accepts everything,
 * GetClosestLegalValue returns null, and both CopyFrom and DeleteUnmanagedObject are empty, so
 * derived sets inherit these answers unless they provide their own.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbParameterValueSet")]
	public abstract class ParameterValueSet : DisposableWrapper
	{
		internal unsafe GcDbParameterValueSet* GetImpObj()
		{
			return (GcDbParameterValueSet*)((IntPtr)base.UnmanagedObject).ToPointer();
		}

		/// <summary>
		/// Both arguments are passed to the base constructor, which stores the pointer
		/// and the ownership flag.
		/// </summary>
		internal ParameterValueSet(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}

		/// <summary>
		/// Empty override, so this step frees no unmanaged object for any value set.
		/// </summary>
		protected override void DeleteUnmanagedObject()
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ValueIsLegal(ResultBuffer value)
		{
			// Returns true for every argument, null included.
			return true;
		}

		/// <summary>
		/// Returns null for any input, so callers need a null check before using the result.
		/// </summary>
		public ResultBuffer GetClosestLegalValue(ResultBuffer value)
		{
			return null;
		}

		public void CopyFrom(RXObject obj)
		{
		}
	}
}
