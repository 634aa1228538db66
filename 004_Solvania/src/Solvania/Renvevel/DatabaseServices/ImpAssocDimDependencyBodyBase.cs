/*
 * Gives AssocDimDependencyBodyBase a concrete subclass that is internal to the assembly, so an
 * unmanaged pointer can be wrapped without a public type; every member it overrides throws
 * ErrorStatus.NotImplementedYet.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Solvania.Renvevel.DatabaseServices
{
	internal partial class ImpAssocDimDependencyBodyBase : AssocDimDependencyBodyBase
	{
		public ImpAssocDimDependencyBodyBase(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}

		public override void EvaluateOverride()
		{
			// The type is written as Runtime.Exception because this file imports System, where a
			// bare Exception would mean System.Exception.
			throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public override bool IsEntityAttachmentChangedOverride
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get => throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}

		public override double EntityMeasurementOverride => throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);

		public override string EntityTextOverride
		{
			get => throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
			set => throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
