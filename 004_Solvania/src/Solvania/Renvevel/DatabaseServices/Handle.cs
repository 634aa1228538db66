using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// Wraps AcDbHandle.  Handle encapsulates the database handles, which are the unique ids for
  /// every object in the database.
  /// </summary>
  [Wrapper("AcDbHandle")]
  public partial struct Handle
  {
    /// <summary>
    /// The raw 64-bit handle value; Equals, == and hash all use only this.
    /// </summary>
    internal long m_Value;

    /// <summary>
    /// Constructor which takes the handle value.
    /// </summary>
    public Handle(long value)
    {
      m_Value = value;
    }

    internal unsafe Handle(GcDbHandle* handle)
    {
      // Copies the value out of the native handle rather than keeping the pointer.
      m_Value = (long)Module1.GetHandleValue(handle);
    }

    internal unsafe Handle(IntPtr unmanagedPointer)
    {
      // The pointer's bits are treated as the handle value itself, not dereferenced.
      m_Value = (long)unmanagedPointer.ToPointer();
    }

    /// <summary>
    /// See Object.Equals()
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      if (!(obj is Handle))
      {
        return false;
      }
      return ((Handle)obj).m_Value == m_Value;
    }

    /// <summary>
    /// See Object.GetHashCode()
    /// </summary>
    public override int GetHashCode()
    {
      // Truncates to the low 32 bits, so handles differing only above that collide.
      return (int)m_Value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Handle a, Handle b)
    {
      return (a.m_Value == b.m_Value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Handle a, Handle b)
    {
      return (a.m_Value != b.m_Value);
    }

    /// <summary>
    /// Return a string representation of this object.
    /// </summary>
    public override string ToString()
    {
      return ToString((IFormatProvider)null);
    }


    /// <summary>
    /// Returns if the Handle is one
    /// <returns>true if the handle is one, or false otherwise.</returns>
    /// </summary>
    public bool IsOne
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // True only for the value exactly 1.
        return (m_Value == 1);
      }
    }

    /// <summary>
    /// Returns the value of the Handle.
    /// </summary>
    public long Value
    {
      get
      {
        return m_Value;
      }
    }
  }
}
