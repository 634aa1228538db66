/*
 * Dimension subclass wrapping a three-point angular dimension. GetImpObj casts the inherited
 * pointer to GcDb3PointAngularDimension*, and the constructor only forwards its arguments.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows;
using GsmgdInterop;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDb3PointAngularDimension")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Point3AngularDimension>))]
	public class Point3AngularDimension : Dimension
	{
		internal unsafe GcDb3PointAngularDimension* GetImpObj()
		{
			return (GcDb3PointAngularDimension*)base.UnmanagedObject.ToPointer();
		}

		protected internal Point3AngularDimension(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
