using System;
using System.Runtime.ConstrainedExecution;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeEntity3d")]
  public abstract partial class Entity3d : DisposableWrapper, ICloneable
  {
    unsafe internal GcGeEntity3d* GetImpObj()
    {
      return (GcGeEntity3d*) UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Only derived types in this assembly can construct this wrapper.
    /// </summary>
    private protected Entity3d (IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {}

    /// <summary>
    /// Deletes the native entity, whatever its kind.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.GeEntityDelete(GetImpObj());
    }

    /// <summary>
    /// A copy made by the engine, owned by its new wrapper.
    /// </summary>
    public unsafe object Clone()
    {
      return Create((IntPtr)Module1.GeEntityCopy(GetImpObj()), true);
    }

    /// <summary>
    /// Wraps a native entity in the managed type that WrapperAttribute names for its class; a null
    /// pointer gives null.
    /// </summary>
    internal static unsafe Entity3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      if (unmanagedPointer == IntPtr.Zero)
        return null;
      Type type = WrapperType(typeof(Entity3d), Module1.GeEntityClassName(unmanagedPointer.ToPointer()));
      return (Entity3d)DisposableWrapper.Create(type, unmanagedPointer, autoDelete);
    }

    /// <summary>
    /// The concrete type derived from baseType whose WrapperAttribute names the native class; types
    /// that cannot load here are passed over.
    /// </summary>
    internal static Type WrapperType(Type baseType, string className)
    {
      Type[] types;
      try
      {
        types = baseType.Assembly.GetTypes();
      }
      catch (System.Reflection.ReflectionTypeLoadException e)
      {
        types = e.Types;
      }
      foreach (Type type in types)
      {
        if (type == null || type.IsAbstract || !type.IsSubclassOf(baseType))
          continue;
        foreach (WrapperAttribute wattrib in type.GetCustomAttributes(typeof(WrapperAttribute), false))
          if (wattrib.WrappedClass == className)
            return type;
      }
      return null;
    }
  }
}
