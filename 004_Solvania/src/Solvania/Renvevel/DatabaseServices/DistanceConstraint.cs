/*
 * Wraps a native distance constraint with a narrowed pointer accessor and defines the direction
 * kinds a distance can have. Nothing here reads or sets a direction.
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


	[Wrapper("AcDistanceConstraint")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<DistanceConstraint>))]
	public class DistanceConstraint : ExplicitConstraint
	{
		internal unsafe GcDistanceConstraint* GetImpObj() => (GcDistanceConstraint*)UnmanagedObject.ToPointer();
		protected internal DistanceConstraint(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
		/// <summary>
		/// Explicit values 0 to 3 give each name a stable integer when it is cast.
		/// </summary>
		public enum DistanceDirectionType
		{
			NotDirected = 0,
			FixedDirection = 1,
			PerpendicularToLine = 2,
			ParallelToLine = 3,
		}
	}
}
