/*
 * UnderlayReference subclass registered under AcDbDwfReference. Its constructor only forwards the
 * native pointer and the one-byte-marshalled autoDelete flag to the base.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDwfReference")]
	public class DwfReference : UnderlayReference
	{
		protected internal DwfReference(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
