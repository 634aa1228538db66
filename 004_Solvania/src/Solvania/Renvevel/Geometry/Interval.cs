/*
 * Wraps a native interval. The parameterless constructor creates a native interval owned by the
 * wrapper. The internal constructor adopts an existing pointer with the given ownership. Deletion
 * uses the same native delete as geometry entities.
 */
using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeInterval")]
  public sealed partial class Interval : DisposableWrapper
  {
    unsafe internal GcGeInterval* GetImpObj()
    {
      return (GcGeInterval*) UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Static form that reads another instance's pointer; value must not be null.
    /// </summary>
    unsafe internal static GcGeInterval* GetImpObj (Geometry.Interval value)
    {
      return (GcGeInterval*) value.UnmanagedObject.ToPointer();
    }

    public Interval(bool boundedBelow, double bound, double tolerance)
    {
        bool b = false;
        try
        {
           throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        finally
        {
          if (!b)
          {
            base.Dispose(true);
          }
        }
    }

    internal Interval(IntPtr obj, bool autoDelete) : base(obj, autoDelete)
    {}

    /// <summary>
    /// A new native interval, unbounded on both sides.
    /// </summary>
    public unsafe Interval() : base((IntPtr)Module1.GeIntervalNew(), true)
    {}

    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.GeEntityDelete(GetImpObj());
    }

    /// <summary>
    /// Builds a new native interval on every read, and each one needs its own disposal.
    /// </summary>
    public static Interval Unbounded { get { return (new Interval()); } }
  }
}
