/*
 * Wraps an unmanaged point cloud definition as a DBObject and gives it a typed pointer accessor.
 * Its declared surface offers a class version number, load and unload calls, and file paths looked
 * up by guid or listed all together. It also declares extents, default height, length and width,
 * scan, region and point totals, entity count, file type, and active and source file names.
 */
using System;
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
  [Wrapper("AcDbPointCloudDefEx")]
  public class PointCloudDefEx : DBObject
  {
    /// <summary>
    /// Reinterprets the UnmanagedObject address as a GcDbPointCloudDefEx pointer with no null or
    /// type check.
    /// </summary>
    internal unsafe GcDbPointCloudDefEx* GetImpObj() => (GcDbPointCloudDefEx*) UnmanagedObject.ToPointer();

    /// <summary>
    /// DBObject takes the pointer and ownership flag before the body runs.
    /// </summary>
    protected internal PointCloudDefEx(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
      try
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      catch (System.Exception)
      {
        // A non-owning wrapper is disposed before the exception propagates, because no caller ever
        // gets this half-built instance.
        if (!autoDelete)
          Dispose(true);
        // Rethrows the caught exception unchanged, keeping its stack trace.
        throw;
      }
    }

    public static int classVersion()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public bool load()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public bool unload()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public string getRcsFilePath(string guid)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public string[] getAllRcsFilePaths()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public Extents3d extents
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public double defaultHeight
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public double defaultLength
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public double defaultWidth
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public int totalScansCount
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public int totalRegionsCount
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// The point total is typed as long, unlike the int scan and region counts, so it can carry
    /// values above 2,147,483,647.
    /// </summary>
    public long totalPointsCount
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public string FileType
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public string ActiveFileName
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      set => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public string SourceFileName
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      set => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public int EntityCount 
    { 
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
  }
}
