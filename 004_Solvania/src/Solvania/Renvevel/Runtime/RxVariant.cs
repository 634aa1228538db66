/*
 * Internal RXObject wrapper for a native variant, offering a typed native pointer through an
 * unchecked cast and forwarding construction to the base.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.Runtime
{
	internal class RxVariant : RXObject
	{
		internal unsafe GcRxVariant* GetImpObj()
		{
			return (GcRxVariant*)base.UnmanagedObject.ToPointer();
		}

		protected internal RxVariant(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
