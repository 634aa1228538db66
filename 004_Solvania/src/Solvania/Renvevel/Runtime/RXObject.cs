using Solvania.Renvevel.DatabaseServices;
using System;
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
      // A type without WrapperAttribute leaves the array empty and indexing throws.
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
