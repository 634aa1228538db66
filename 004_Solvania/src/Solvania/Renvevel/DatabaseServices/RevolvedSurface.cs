/*
 * Wraps a native revolved surface and exposes the entity it was revolved from and the options it
 * was revolved with. The entity comes back as a non-owning wrapper, and the options travel by
 * value through a RevolveOptions object. The file also holds the result type of
 * RevolveOptions.CheckRevolveCurve, which copies three flags out of the engine check.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel.Runtime;

  /// <summary>
  ///     This class represents an object created by REVSURF.
  /// </summary>		
  [Wrapper("AcDbRevolvedSurface")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<RevolvedSurface>))]
  public unsafe partial class RevolvedSurface : Surface
  {
    internal GcDbRevolvedSurface* GetImpObj()
    {
      return (GcDbRevolvedSurface*)UnmanagedObject;
    }

    protected internal RevolvedSurface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public Entity RevolveEntity
    {
      get
      {
        // A null pointer means the surface has no stored entity and is reported as null; otherwise
        // the wrapper gets autoDelete false, so the surface keeps ownership.
        GcDbEntity* entityPtr = Module1_methods.getRevolveEntity(GetImpObj());
        if (entityPtr == (GcDbEntity*)0)
          return null;
        return (Entity)RXObject.Create(new IntPtr(entityPtr), false);
      }
    }

    public RevolveOptions RevolveOptions
    {
      get
      {
        // A fresh options object owned by the caller is filled in by the engine, so edits to it
        // change the surface only after they are assigned back through the setter.
        RevolveOptions options = new RevolveOptions();
        GcDbRevolveOptions* optionsPtr;
        optionsPtr = (GcDbRevolveOptions*)(options.UnmanagedObject.ToPointer());
        Module1_methods.getRevolveOptions(GetImpObj(), optionsPtr);
        return options;
      }

      set
      {
        GcDbRevolveOptions* optionsPtr;
        // The engine reads from the given object's native block; a null value throws as soon as
        // its UnmanagedObject is read.
        optionsPtr = (GcDbRevolveOptions*)(value.UnmanagedObject.ToPointer());
        Module1_methods.setRevolveOptions(GetImpObj(), optionsPtr);
      }

    }

    public Profile3d RevolveProfile
    {
      get
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }

    }
  }

  public partial class RevolveOptionsCheckRevolveCurveOut
  {
    public RevolveOptionsCheckRevolveCurveOut()
    {
    }

    /// <summary>
    /// The check that RevolveOptions.CheckRevolveCurve runs: the engine checks the curve against the
    /// axis and fills the three flags; a failing status is thrown.
    /// </summary>
    internal unsafe RevolveOptionsCheckRevolveCurveOut(RevolveOptions options, Entity curve, Point3d axisPnt, Vector3d axisDir, bool displayErrorMessages)
    {
      bool closed, endPointsOnAxis, planar;
      // The flags are written through pointers to locals and are copied into the fields only after
      // the check passes.
      Interop.Check(Module1_methods.checkRevolveCurve(options.GetImpObj(), curve.GetImpObj(), axisPnt, axisDir, &closed, &endPointsOnAxis, &planar, displayErrorMessages));
      m_closed = closed;
      m_endPointsOnAxis = endPointsOnAxis;
      m_planar = planar;
    }

    public bool Closed
    {
      get
      {
        return m_closed;
      }

    }

    public bool EndPointsOnAxis
    {
      get
      {
        return m_endPointsOnAxis;
      }

    }

    public bool Planar
    {
      get
      {
        return m_planar;
      }

    }

    internal bool m_closed;
    internal bool m_endPointsOnAxis;
    internal bool m_planar;
  }
}
