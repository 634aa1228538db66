/*
 * Wraps the native placeholder object, deriving from DBObject rather than Entity; the sealed class
 * only forwards pointer and autoDelete flag.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbPlaceHolder")]
	public sealed class PlaceHolder : DBObject
	{
		internal PlaceHolder(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
