/*
 * Wraps a native line segment. The constructor is private, so Create is the only way to build one,
 * and the autoDelete flag given to it decides whether the wrapper owns the native segment.
 */
using System;
using System.Numerics;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry 
{
	[Wrapper("AcGeLineSeg3d")]
	public sealed partial class LineSegment3d : LinearEntity3d 
	{
		#region Constructors
		private unsafe LineSegment3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static LineSegment3d Create(IntPtr unmanagedPointer, bool autoDelete)				
		{
			return new LineSegment3d(unmanagedPointer, autoDelete);
		}
		#endregion
		#region Internal Operators and Properties
		internal unsafe GcGeLineSeg3d* GetImpObj()
		{
			return (GcGeLineSeg3d*)this.UnmanagedObject.ToPointer();
		}
		#endregion
	}
}
