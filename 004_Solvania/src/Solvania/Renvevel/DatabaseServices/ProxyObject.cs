namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.GraphicsInterface;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  /// This class provides a class to handle proxy objects in
  /// the managed environment.
  /// </summary>
  [Wrapper("AcDbProxyObject")]
  public unsafe partial class ProxyObject : DBObject
  {
    /// <summary>
    /// Casts the wrapped pointer to the native proxy object type without checking it.
    /// </summary>
    internal GcDbProxyObject* GetImpObj()
    {
      return (GcDbProxyObject*)UnmanagedObject;
    }

    /// <summary>
    /// Ownership of the native proxy follows autoDelete as handled by the DBObject base.
    /// </summary>
    protected internal ProxyObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
