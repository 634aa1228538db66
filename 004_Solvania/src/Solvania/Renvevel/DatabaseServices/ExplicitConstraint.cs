/*
 * Wraps a native explicit constraint, the base of the angle, distance and radius/diameter
 * constraint wrappers here, adding only a narrowed pointer accessor.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.ComponentModel;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{


	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ExplicitConstraint>))]
	[Wrapper("AcExplicitConstraint")]
	public class ExplicitConstraint : GeometricalConstraint
	{
		/// <summary>
		/// The cast is unchecked, and each subclass shadows it with its own narrower native type.
		/// </summary>
		internal unsafe GcExplicitConstraint* GetImpObj() => (GcExplicitConstraint*)UnmanagedObject.ToPointer();
		/// <summary>
		/// Both arguments go to GeometricalConstraint unchanged.
		/// </summary>
		protected internal ExplicitConstraint(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
	}
}
