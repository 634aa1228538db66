using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Solvania.Renvevel.DatabaseServices
{
	internal partial class ImpAssocDimDependencyBodyBase : AssocDimDependencyBodyBase
	{
		/// <summary>
		/// Both arguments go straight to the base constructor; autoDelete decides whether the
		/// wrapper owns the native object.
		/// </summary>
		public ImpAssocDimDependencyBodyBase(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
