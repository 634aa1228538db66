/*
 * Gives managed access to a native line's endpoints through Module1 calls on the cast pointer, and
 * derives Length and Delta from those two points on every read, with no cached state.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbLine")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Line>))]
	public class Line : Curve
	{
		protected internal Line(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		/// <summary>
		/// The cast is unchecked, so it holds only while UnmanagedObject points at a native line.
		/// </summary>
		internal unsafe GcDbLine* GetImpObj()
		{
			return (GcDbLine*)base.UnmanagedObject.ToPointer();
		}

		[Category("Geometry")]
		public unsafe Point3d StartPoint
		{
			get => Module1.DbLineStartPoint(GetImpObj());
			set => Module1.DbLineSetStartPoint(GetImpObj(), value);
		}

		[Category("Geometry")]
		public unsafe Point3d EndPoint
		{
			get => Module1.DbLineEndPoint(GetImpObj());
			set => Module1.DbLineSetEndPoint(GetImpObj(), value);
		}

		/// <summary>
		/// Reads both endpoints natively each time: start (0,0,0) and end (3,4,0) give 5.
		/// </summary>
		[UnitType(UnitType.Distance)]
		public double Length
		{
			[Category("Geometry")]
			get
			{
				return this.StartPoint.DistanceTo(this.EndPoint);
			}
		}

		/// <summary>
		/// End minus start, so the vector points from StartPoint to EndPoint: (1,1,0) to (4,5,0)
		/// gives (3,4,0).
		/// </summary>
		public Vector3d Delta
		{
			[Category("Geometry")]
			get
			{
				Point3d startPoint = this.StartPoint;
				return this.EndPoint - startPoint;
			}
		}
	}
}
