/*
 * Wraps a native block-begin entity as a sealed Entity; the internal constructor hands the
 * unmanaged pointer and autoDelete flag straight to the base.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbBlockBegin")]
	public sealed class BlockBegin : Entity
	{
		internal BlockBegin(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
