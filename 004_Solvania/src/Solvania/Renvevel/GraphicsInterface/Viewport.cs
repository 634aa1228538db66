/*
 * Abstract contract for a graphics viewport backed by a native GcGiViewport pointer. Subclasses
 * supply the camera placement, the matrices between eye, model and world space, perspective
 * mapping of points, pixel density, clipping, linetype scaling and the window and viewport
 * identifiers. Each member other than GetImpObj and the constructor is abstract.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
  /// <summary>
  /// The type argument is the DatabaseServices Viewport rather than this class, so both viewport
  /// classes name the same provider type.
  /// </summary>
  [TypeDescriptionProvider(typeof(ComponentModel.TypeDescriptionProvider<DatabaseServices.Viewport>))]
  [Wrapper("AcGiViewport")]
  public abstract class Viewport : RXObject
  {
    internal unsafe GcGiViewport* GetImpObj()
    {
      unsafe
      {
        return (GcGiViewport*)UnmanagedObject.ToPointer();
      }
    }

    protected Viewport(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract Point3d DoInversePerspective(Point3d value);

    public abstract Point3d DoPerspective(Point3d value);

    public unsafe abstract Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint);

    public abstract int AcadWindowId { get; }

    public abstract Point3d CameraLocation { get; }

    public abstract Point3d CameraTarget { get; }

    public abstract Vector3d CameraUpVector { get; }

    /// <summary>
    /// The corners come back as an Extents2d, a minimum and a maximum Point2d.
    /// </summary>
    public unsafe abstract Extents2d DeviceContextViewportCorners { get; }

    public abstract Matrix3d EyeToModelTransform { get; }

    public abstract Matrix3d EyeToWorldTransform { get; }

    /// <summary>
    /// Returns the clip flags and distances as a FrontAndBackClipping value.
    /// </summary>
    public abstract FrontAndBackClipping FrontAndBackClipping { get; }

    public abstract bool IsPerspective
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get;
    }

    public abstract double LinetypeGenerationCriteria { get; }

    public abstract double LinetypeScaleMultiplier { get; }

    public abstract Matrix3d ModelToEyeTransform { get; }

    public abstract IntPtr ViewportId { get; }

    public abstract Matrix3d WorldToEyeTransform { get; }

  }
}
