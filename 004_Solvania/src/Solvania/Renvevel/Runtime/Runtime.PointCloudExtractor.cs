/*
 * PointCloudExtractor wraps a native GcPointCloudExtractor pointer and frees it through
 * Module1.delete. Its static members declare extraction from a PointCloudEx onto a plane, given by
 * Z and X directions and a point, and appending a result's profile as lines or polylines to a
 * space by ObjectId, layer and color. PointCloudExtractResult pairs a ProfileCurve2d array with a
 * Matrix3d.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.Runtime
{
	[Wrapper("AcPointCloudExtractor")]
	public class PointCloudExtractor : DisposableWrapper
	{
		internal unsafe GcPointCloudExtractor* GetImpObj()
		{
			return (GcPointCloudExtractor*)UnmanagedObject.ToPointer();
		}

		protected override unsafe void DeleteUnmanagedObject()
		{
			// Passes only the typed pointer to Module1.delete, with no size argument.
			Module1.delete(GetImpObj());
		}

		public static PointCloudExtractResult Extract(PointCloudEx pointCloud, Vector3d planZDirection, Vector3d planXDirection, Point3d pointOnPlan, ExtractOption extractOption, IPointCloudExtractionProgressCallback progress)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public static ObjectIdCollection AppendLineProfile(PointCloudExtractResult profile, ObjectId spaceId, string layer, Color color)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public static ObjectIdCollection AppendPolylineProfile(PointCloudExtractResult profile, ObjectId spaceId, string layer, Color color, double polylineWidth)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}

	public class PointCloudExtractResult
	{
		public ProfileCurve2d[] Curves;

		public Matrix3d transform;

		public PointCloudExtractResult()
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
