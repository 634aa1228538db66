/*
 * UnderlayReference subclass registered under AcDbDgnReference. Its constructor only forwards the
 * native pointer and the one-byte-marshalled autoDelete flag to the base.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDgnReference")]
	public class DgnReference : UnderlayReference
	{
		protected internal DgnReference(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
