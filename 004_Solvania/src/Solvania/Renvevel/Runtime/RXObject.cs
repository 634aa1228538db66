using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Solvania.Renvevel.Runtime
{
  /// <summary>
  /// This is the base class for the .Net Framework wrapper of native CAD objects.  When creating a managed wrapper,
  /// make sure to derive the wrapper from (possibly indirectly) this class.
  /// All managed wrappers should have a protected constructor from an unmanaged pointer of the
  /// C++ object, and whether or not to autodelete the object.
  /// </summary>
  [Wrapper("AcRxObject")]
  public abstract partial class RXObject : DisposableWrapper, ICloneable
  {
    internal static unsafe RXObject Create(GcRxObject* unmanagedPointer)
    {
      // Wrappers made this way never own the native object.
      return RXObject.Create(new IntPtr(unmanagedPointer), false);
    }

    /// <summary>
    /// Returns a pointer to the unmanaged object associated with this managed wrapper.
    /// Called by classes within this assembly, rather than applications.
    /// </summary>
    internal unsafe GcRxObject* GetImpObj()
    {
      IntPtr unmanagedObject = UnmanagedObject;
      return (GcRxObject*)unmanagedObject.ToPointer();
    }

    /// <summary>
    /// Releases the associated C++ object.
    /// This function should only be called by managed wrappers.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
      // Releases one reference rather than deleting, matching the AddRef taken at construction.
      Module1.gcrxRelease(GetImpObj());
    }

    /// <summary>
    /// Constructor:
    ///     Creates an RXObject from a native GcRxObject*.
    /// If this constructor throws, it's highly
    /// unlikely that the managed wrapper object will be valid at all.  Managed wrappers should never be
    /// instantiated with the "new" operator, and should always be created with the (IntPtr, bool) constructor.
    /// </summary>
    /// <param name="unmanagedPointer">Pointer to a GcRxObject.</param>
    /// <param name="autoDelete">Whether or not to call destructor when
    /// the wrapper object's destructor is invoked.
    /// </param>
    protected internal unsafe RXObject(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // If AddRef throws, the finally block disposes the half-built wrapper so the native object
      // is not left attached.
      bool constructed = false;
      try
      {
        if (autoDelete)
        {
          // An owning wrapper takes its own reference, which DeleteUnmanagedObject later releases.
          Module1.gcrxAddRef(GetImpObj());
        }
        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Wraps a native object in the managed type that WrapperAttribute names for its class, or for
    /// the nearest parent class that has one; a null pointer gives null.
    /// </summary>
    public static unsafe RXObject Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      if (unmanagedPointer == IntPtr.Zero)
        return null;
      for (GcRxClass* pClass = Module1.RxObjectIsA((GcRxObject*)unmanagedPointer.ToPointer()); pClass != null; pClass = Module1.RxClassParent(pClass))
      {
        Type type = (Type)WrapperTypes()[Module1.RxClassName(pClass)];
        if (type != null)
          return (RXObject)DisposableWrapper.Create(type, unmanagedPointer, autoDelete);
      }
      return new ImpRXObject(unmanagedPointer, autoDelete);
    }

    private static Hashtable m_wrapperTypes;

    /// <summary>
    /// Maps each native class name to the concrete wrapper that names it; types that cannot load
    /// here are passed over.
    /// </summary>
    private static Hashtable WrapperTypes()
    {
      if (m_wrapperTypes == null)
      {
        Type[] types;
        try
        {
          types = typeof(RXObject).Assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
          types = e.Types;
        }
        Hashtable wrapperTypes = new Hashtable();
        foreach (Type type in types)
        {
          if (type == null || type.IsAbstract || !type.IsSubclassOf(typeof(RXObject)))
            continue;
          foreach (WrapperAttribute wattrib in type.GetCustomAttributes(typeof(WrapperAttribute), false))
            if (!wrapperTypes.ContainsKey(wattrib.WrappedClass))
              wrapperTypes[wattrib.WrappedClass] = type;
        }
        m_wrapperTypes = wrapperTypes;
      }
      return m_wrapperTypes;
    }

    /// <summary>
    /// The copy belongs to its new wrapper, which takes its own reference; the one the engine
    /// handed over with the copy is released.
    /// </summary>
    public virtual unsafe object Clone()
    {
      GcRxObject* pCopy = Module1.RxObjectClone(GetImpObj());
      RXObject copy = RXObject.Create(new IntPtr(pCopy), true);
      Module1.gcrxRelease(pCopy);
      return copy;
    }

    public int CompareTo(object obj)
    {
      // Reports every pair of objects as equal.
      return 0;
    }

    /// <summary>
    /// Tries to get the RXClass for a given type.
    /// If the type is not a regstered type, it returns null.
    /// </summary>
    /// <param name="type">The wrapper type to look up.</param>
    public static RXClass GetClass(Type type)
    {
      object[] attribs = type.GetCustomAttributes(typeof(WrapperAttribute), true);
      // A type without WrapperAttribute leaves the array empty and has no runtime class.
      if (attribs.Length == 0)
      {
        return null;
      }
      WrapperAttribute wattrib = (attribs[0] as WrapperAttribute);
      return (RXClass)(object)SystemObjects.ClassDictionary.At(wattrib.WrappedClass);
    }

    /// <summary>
    /// This functions does a run-time query for the protocol extension object.
    /// If supported, an interface object will be returned, else an null pointer
    /// is returned.
    /// </summary>
    /// <param name="protocolClass">
    /// The runtime class of the desired interface.
    /// </param>
    public unsafe IntPtr QueryX(RXClass protocolClass)
    {
      // Returns a zero pointer when the protocol is not supported.
      IntPtr result = new IntPtr((void*)Module1.RxObjectQueryX(GetImpObj(), protocolClass.GetImpObj()));
      return result;
    }

    /// <summary>
    /// This functions, like the above function (QueryX), does a run-time 
    /// query for the protocol extension object.
    /// If supported, a pointer to the interface object will be returned, otherwise
    /// an exception will be thrown.
    /// 
    /// </summary>
    /// <param name="protocolClass">
    /// The runtime class of the desired interface.
    /// </param>
    public unsafe IntPtr QueryProtocolPointer(RXClass protocolClass)
    {
      IntPtr result = new IntPtr((void*)Module1.RxObjectX(GetImpObj(), protocolClass.GetImpObj()));
      return result;
    }
  }

  /// <summary>
  /// Concrete wrapper for native objects that have no more specific managed type.
  /// </summary>
  internal sealed class ImpRXObject : RXObject
  {
    protected internal ImpRXObject(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
