/*
 * Presents an unmanaged point cloud color map as a managed database object derived from DBObject,
 * reached through the raw pointer that GetImpObj reinterprets from UnmanagedObject. Its members
 * name color schemes and classification schemes by string and pair each name with a
 * PointCloudColorRamp or a PointCloudClassificationColorRamp. It also offers a lookup of the map's
 * id by host Database, default scheme names for classification, elevation and intensity, and a
 * scheme-changed event.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows;
using Solvania.Renvevel.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbPointCloudColorMap")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<global::Solvania.Renvevel.DatabaseServices.PointCloudColorMap>))]
  public class PointCloudColorMap : DBObject
  {
    /// <summary>
    /// The cast does no type or null check, so the caller gets back whatever address
    /// UnmanagedObject currently holds, typed as a GcDbPointCloudColorMap pointer.
    /// </summary>
    internal unsafe GcDbPointCloudColorMap* GetImpObj() => (GcDbPointCloudColorMap*) UnmanagedObject.ToPointer();

    /// <summary>
    /// The native pointer and ownership flag go to DBObject before the body runs, so the base
    /// wrapper already holds the pointer if the body fails.
    /// </summary>
    protected internal PointCloudColorMap(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
      try
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      catch (System.Exception)
      {
        // When the wrapper does not own deletion, Dispose(true) runs on this half-built instance
        // before the exception leaves. No caller ever receives the instance, so no caller could
        // dispose it later.
        if (!autoDelete)
          Dispose(true);
        // A bare throw rethrows the same exception object and keeps its original stack trace.
        throw;
      }
    }

    public static ObjectId GetColorMapId(Database hostDatabase)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool ColorScheme(string name, out PointCloudColorRamp target)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool HasColorScheme(string name)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool SetColorScheme(string name, PointCloudColorRamp source)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool DeleteColorScheme(string name)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool ClassificationScheme(string name, out PointCloudClassificationColorRamp target)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool HasClassificationScheme(string name)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool SetClassificationScheme(string name, PointCloudClassificationColorRamp source)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool DeleteClassificationScheme(string name)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual string[] ColorSchemeInUse()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual string[] ClassificationColorSchemeInUse()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual string[] ClassificationSchemeGUIDs
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual string[] ColorSchemeGUIDs
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual string DefaultClassificationColorScheme
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      set => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual string DefaultElevationColorScheme
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      set => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual string DefaultIntensityColorScheme
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      set => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// The add and remove accessors are written out, so subscribing does not store handlers in a
    /// compiler-generated field on this class.
    /// </summary>
    public virtual event PointCloudColorSchemeChangedEventHandler PointCloudColorSchemeChanged
    {
      add => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      remove => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
  }
}
