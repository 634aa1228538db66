/*
 * Exposes a native infinite construction line through a base point and direction read and written
 * with Module1 calls. SecondPoint is derived from the two on each access and writes back only the
 * direction, leaving the base point fixed.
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
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Xline>))]
	[Wrapper("AcDbXline")]
	public partial class Xline : Curve
	{
		internal unsafe GcDbXline* GetImpObj()
		{
			return (GcDbXline*)base.UnmanagedObject.ToPointer();
		}

		protected internal Xline(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		[Category("Geometry")]
		public unsafe Point3d BasePoint
		{
			get => Module1.DbXlineBasePoint(GetImpObj());
			set => Module1.DbXlineSetBasePoint(GetImpObj(), value);
		}

		[Category("Geometry")]
		public unsafe Vector3d UnitDir
		{
			get => Module1.DbXlineUnitDir(GetImpObj());
			set => Module1.DbXlineSetUnitDir(GetImpObj(), value);
		}

		/// <summary>
		/// Read: base point plus direction, e.g. base (1,1,0) with direction (0,1,0) gives (1,2,0).
		/// </summary>
		public Point3d SecondPoint
		{
			[Category("Geometry")]
			get
			{
				Vector3d unitDir = this.UnitDir;
				return this.BasePoint + unitDir;
			}
			// Write: base (1,1,0) and value (4,5,0) hand (3,4,0) to UnitDir as is; a value equal
			// to the base point hands over a zero vector.
			set
			{
				Vector3d unitDir;
				Point3d basePoint = this.BasePoint;
				unitDir = value - basePoint;
				this.UnitDir = unitDir;
			}
		}
	}
}
