/*
 * Wraps a native line object. Create and the internal constructor pass the pointer and ownership
 * flag on to LinearEntity3d, and GetImpObj views that pointer as a line.
 */
using System;
using System.Numerics;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry 
{
	[Wrapper("AcGeLine3d")]
	public sealed partial class Line3d : LinearEntity3d 
	{
		#region Constructors
		internal unsafe Line3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
		public static Line3d Create(IntPtr unmanagedPointer, bool autoDelete)				
		{
			return new Line3d(unmanagedPointer, autoDelete);
		}
		#endregion
		#region Internal Operators and Properties
		internal unsafe GcGeLine3d* GetImpObj()
		{
			return (GcGeLine3d*)this.UnmanagedObject.ToPointer();
		}
		#endregion
	}
}
