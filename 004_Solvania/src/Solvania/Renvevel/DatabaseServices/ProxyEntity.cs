namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  /// <summary>
  /// This class provides a class to handle proxy entities in
  /// the managed environment.
  /// </summary>
  [Wrapper("AcDbProxyEntity")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<ProxyEntity>))]
  public sealed unsafe partial class ProxyEntity : Entity
  {
    /// <summary>
    /// Unchecked cast to the native proxy entity type.
    /// </summary>
    internal GcDbProxyEntity* GetImpObj()
    {
      return (GcDbProxyEntity*)UnmanagedObject;
    }

    /// <summary>
    /// Internal because proxy wrappers come only from inside this assembly; the class is sealed, so
    /// there are no derived wrappers.
    /// </summary>
    internal ProxyEntity(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
