/*
 * Wraps a native constrained geometry node under ConstraintGroupNode.
 * Assoc2dConstraintGroup.GeometryStatus reads its pointer to ask the native group for solver
 * status.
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


	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ConstrainedGeometry>))]
	[Wrapper("AcConstrainedGeometry")]
	public class ConstrainedGeometry : ConstraintGroupNode
	{
		/// <summary>
		/// Reinterprets UnmanagedObject without a type check. ConstrainedCurve and ConstrainedPoint
		/// shadow it with narrower casts.
		/// </summary>
		internal unsafe GcConstrainedGeometry* GetImpObj() => (GcConstrainedGeometry*)UnmanagedObject.ToPointer();
		protected internal ConstrainedGeometry(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
	}
}
