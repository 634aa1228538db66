using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeCurveBoundary")]
	public sealed partial class CurveBoundary : DisposableWrapper, ICloneable
	{
		internal unsafe GcGeCurveBoundary* GetImpObj()
		{
			return (GcGeCurveBoundary*)base.UnmanagedObject.ToPointer();
		}

		protected CurveBoundary(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Internal factory; outside code cannot wrap a native boundary pointer directly.
		/// </summary>
		internal static CurveBoundary Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new CurveBoundary(unmanagedPointer, autoDelete);
		}

		public CurveBoundaryData Contour
		{
			set
			{
				// orientation2d is passed for both orientation arguments; value.orientation3d is
				// not read.
				var orientation2d = value.orientation2d;
				Set(value.numElements, value.curve3ds, value.curve2ds, orientation2d, orientation2d);
			}
		}
	}
}
