/*
 * Wraps a native three-point angle constraint. It inherits the sector type and the static angle
 * multiplier from AngularConstraint and adds only a narrowed pointer accessor.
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


	[Wrapper("Ac3PointAngleConstraint")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ThreePointAngleConstraint>))]
	public class ThreePointAngleConstraint : AngularConstraint
	{
		/// <summary>
		/// Shadows AngularConstraint's accessor, and the cast assumes the native object is the
		/// three-point kind.
		/// </summary>
		internal unsafe Gc3PointAngleConstraint* GetImpObj() => (Gc3PointAngleConstraint*)UnmanagedObject.ToPointer();
		protected internal ThreePointAngleConstraint(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
	}
}
