using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace Solvania.Renvevel.Runtime
{
  /// <summary>
  /// This is a base class for managed wrappers on which users can call Dispose to
  /// deterministically release the associated resources.
  /// </summary>
  public abstract class DisposableWrapper : MarshalByRefObject, IDisposable
  {
    /// <summary>
    /// Decides whether DeleteUnmanagedObject runs on Dispose; also tracks whether the finalizer is
    /// registered.
    /// </summary>
    internal bool m_bAutoDelete;
    internal IntPtr m_imp;

    /// <summary>
    /// Implement this function to delete the underlying unmanaged C++ object,
    /// in accordance with the memory management rules followed by the unmanaged
    /// object.  If you always allocate the unmanaged objects on the stack, then
    /// it is sufficient to simply leave the body of this function empty.
    /// </summary>
    protected abstract void DeleteUnmanagedObject();

    /// <summary>
    /// Attaches this wrapper object to an unmanaged C++ pointer.  The wrapper must
    /// not already be attached to an unmanaged object.
    /// </summary>
    /// <param name="unmanagedPointer"> The pointer to the unmanaged object
    /// for which to assume ownership.</param>
    /// <param name="autoDelete"> Whether or not the managed wrapper deletes the underlying
    /// unmanaged object (always obeying the unmanaged object's memory management rules) or not.
    /// Generally, this parameter should be true only when the unmanaged object is allocated
    /// by the wrapper object, and never should be true for objects allocated by application
    /// code which does not guarantee object lifetime.
    /// </param>
    internal void Attach(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      // We can't become the managed wrapper for null, and we can't become
      // the managed wrapper while already attached to an unmanaged object.
      if (unmanagedPointer != IntPtr.Zero && m_imp != unmanagedPointer && m_imp == IntPtr.Zero)
      {
        m_imp = unmanagedPointer;

        // We may now own our own destruction.
        bool bWasAutoDelete = this.m_bAutoDelete;
        // Finalizer registration must mirror the auto-delete state: going from owning to not
        // owning suppresses it, and going from not owning to owning re-registers it.
        if (bWasAutoDelete)
        {
          if (!autoDelete)
          {
            GC.SuppressFinalize(this);
          }
        }
        else
        {
          if (autoDelete)
          {
            GC.ReRegisterForFinalize(this);
          }
        }

        this.m_bAutoDelete = autoDelete;

        // Keeps this wrapper reachable until the native pointer and flags are fully set, so a
        // finalizer cannot run mid-attach.
        GC.KeepAlive(this);
      }
      else
      {
        throw new InvalidOperationException();
      }
    }

    /// <summary>
    /// This method resets this object to the "zero" object reference, so that it
    /// no longer represents any unmanaged object, and clears the auto-delete state.
    /// </summary>
    public void Detach()
    {
      // Clearing the pointer is what makes IsDisposed true; the unmanaged object is not deleted
      // here.
      m_imp = IntPtr.Zero;
      if (m_bAutoDelete)
      {
        GC.SuppressFinalize(this);
      }
      m_bAutoDelete = false;

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Creates the managed wrapper and attaches it to the specified pointer with the
    /// specified auto-delete state, without constructing a new instance of the
    /// corresponding unmanaged object.
    /// </summary>
    /// <param name="unmanagedPointer"> The pointer to the unmanaged object
    /// for which to assume ownership.</param>
    /// <param name="autoDelete"> Whether or not the managed wrapper deletes the underlying
    /// unmanaged object (always obeying the unmanaged object's memory management rules) or not.
    /// Generally, this parameter should be true only when the unmanaged object is allocated
    /// by the wrapper object, and never should be true for objects allocated by application
    /// code which does not guarantee object lifetime.</param>
    [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.UnmanagedCode)]
    protected DisposableWrapper(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      // Starts as auto-delete because a new object is registered for finalization, so Attach sees
      // the real registration state and suppresses or keeps it correctly.
      m_bAutoDelete = true;
      // Now, attach this object to the unmanaged object.
      Attach(unmanagedPointer, autoDelete);
    }

    /// <summary>
    /// Creates a managed wrapper that is not attached to any unmanaged object.
    /// </summary>
    protected DisposableWrapper()
    {
      m_bAutoDelete = true;
      // Detach suppresses the finalizer, leaving an unattached wrapper with nothing to finalize.
      Detach();
    }
    
    /// <summary>
    /// Creates a new object of the specified type (derived from DisposableWrapper with the (IntPtr, bool) constructor) and attaches it
    /// to the specified unmanaged pointer.  This is useful for cases in which we
    /// have an unmanaged object whose exact type is not known at compile time, but whose type
    /// information is known at run-time.
    /// </summary>
    /// <param name="type"> The type of the object to create.  This must be derived from this type.</param>
    /// <param name="unmanagedPointer"> The pointer to the unmanaged object
    /// for which to assume ownership.</param>
    /// <param name="autoDelete"> Whether or not the managed wrapper deletes the underlying
    /// unmanaged object (always obeying the unmanaged object's memory management rules) or not.
    /// Generally, this parameter should be true only when the unmanaged object is allocated
    /// by the wrapper object, and never should be true for objects allocated by application
    /// code which does not guarantee object lifetime.</param>
    /// <returns> The new DisposableWrapper created of the specified type and attached to 
    /// the unmanaged object.</returns>
    [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static DisposableWrapper Create(Type type, IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      object[] args = new object[2] { unmanagedPointer, autoDelete };
      // ExactBinding with NonPublic lets the protected (IntPtr, bool) constructor be found; a type
      // without that exact signature fails here.
      return (DisposableWrapper)Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.CreateInstance | System.Reflection.BindingFlags.ExactBinding, null, args, null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // If obj is not a DisposableWrapper, return false.
      DisposableWrapper disposableWrapper = obj as DisposableWrapper;
      // The operator == overload handles null on the left, so this test does not recurse.
      if (disposableWrapper == (DisposableWrapper)null)
        return false;

      GC.KeepAlive(this);
      // Equality is identity of the native pointer, so two wrappers of one object compare equal;
      // two detached wrappers are also equal.
      return (m_imp == disposableWrapper.m_imp);
    }

    public override int GetHashCode()
    {
      GC.KeepAlive(this);
      // We know in 32 bit code that the pointer fits nicely.  
      // In WIN64 we may not be OK
      if (IntPtr.Size == 4)
        return m_imp.ToInt32();
      else
        return m_imp.GetHashCode();
    }

    /// <summary> Overloads the == operator.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(DisposableWrapper a, DisposableWrapper b)
    {
      // Cast to object so the null test does not call this operator again.
      if ((object)a != null)
        return a.Equals(b);
      return ((object)b == null);
    }

    /// <summary>Overloads the != operator.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(DisposableWrapper a, DisposableWrapper b)
    {
      return !(a == b);
    }

    [System.Xml.Serialization.XmlIgnore()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public bool AutoDelete
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_bAutoDelete;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      internal set
      {
        // Saved first because Detach clears m_imp; on a detached wrapper Attach then throws for
        // the zero pointer.
        IntPtr pUnmanagedObject = m_imp;
        Detach();
        Attach(pUnmanagedObject, value);
        GC.KeepAlive(this);
      }
    }

    [System.Xml.Serialization.XmlIgnore()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public IntPtr UnmanagedObject
    {
      get
      {
        GC.KeepAlive(this);
        return m_imp;
      }
    }

    public bool IsDisposed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        GC.KeepAlive(this);
        return m_imp == System.IntPtr.Zero;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Only owned, still-attached objects are deleted; Detach afterwards makes a second Dispose a
      // no-op.
      if (m_bAutoDelete && m_imp != IntPtr.Zero)
        DeleteUnmanagedObject();
      Detach();
    }

    public void Dispose()
    {
      Dispose(true);
      // Once disposed there is nothing left for the finalizer to release.
      GC.SuppressFinalize(this);
    }
  }
}
