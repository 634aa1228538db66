using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// Wraps AcDbSubentId.  Subentity ids consist of a Subentity type and an integer value.  Subentities requiring
  /// more than an integer to identify the subentity can add a class to the subentity id.
  /// </summary>
  [Wrapper("AcDbSubentId")]
  public partial struct SubentityId
  {
    /// <summary>
    /// Subentity type as int; the class-typed constructors always store 5.
    /// </summary>
    internal int data1;
    internal long data2;
    /// <summary>
    /// Native class pointer, or null when no class is attached.
    /// </summary>
    internal unsafe void* data3;
    internal static SubentityId subId;

    static unsafe SubentityId()
    {
      subId = new SubentityId();
      // Overwrites the default with an explicit type-0, index-0, no-class id; both produce the
      // same fields.
      subId = new SubentityId(new IntPtr(0));
    }

    /// <summary>
    /// Constructor. Takes an Rtclass and an int to create a subentid object.
    /// </summary>
    /// <param name="classType">The Rtclass object to use</param>
    /// <param name="i">The integer to use.</param>
    public unsafe SubentityId(RXClass classType, IntPtr i)
    {
      data1 = 5;
      data2 = i.ToInt64();
      if (classType != (RXClass)null)
        data3 = classType.GetImpObj();
      else
      {
        data3 = null;
      }
    }

    public unsafe SubentityId(SubentityType type, IntPtr i)
    {
      data1 = (int)type;
      data2 = i.ToInt64();
      data3 = null;
    }

    #region OldCode
    [Obsolete("Use the overload taking IntPtr.")]
    public unsafe SubentityId(RXClass classType, long i)
    {
      data1 = 5;
      data2 = i;
      if (classType != (RXClass)null)
        data3 = classType.GetImpObj();
      else
      {
        data3 = null;
      }
    }

    [Obsolete("Use the overload taking IntPtr.")]
    public unsafe SubentityId(SubentityType type, long i)
    {
      data1 = (int)type;
      data2 = i;
      data3 = null;
    }
    #endregion

    /// <summary>
    /// Computes a hash code for use in a Dictionary.
    /// </summary>
    public override int GetHashCode()
    {
      // Type is offset by one so a type-0 id still contributes; the index is truncated to 32 bits.
      // For type 2, index 3 this gives 9.
      return (data1 + 1) * (int)(data2);
    }

    /// <summary>
    /// Overloads the == operator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SubentityId a, SubentityId id)
    {
      // Only the low 32 bits of the index are compared, and the class comparison uses RXClass
      // equality, which is native pointer identity.
      if (a.data1 == id.data1 && (int)a.data2 == (int)id.data2 && a.TypeClass == id.TypeClass)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Overloads the != operator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SubentityId a, SubentityId id)
    {
      if (a.data1 == id.data1 && (int)a.data2 == (int)id.data2 && a.TypeClass == id.TypeClass)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// The null subentity id.
    /// </summary>
    public static SubentityId Null
    {
      get
      {
        return subId;
      }
    }

    /// <summary>
    /// Gets the index of the subentity id.
    /// </summary>
    [Obsolete("Use the overload returning IntPtr.")]
    public int Index
    {
      get
      {
        // Truncates to 32 bits; indexes above int range come back wrong here but intact from
        // IndexPtr.
        return (int)data2;
      }
    }

    /// <summary>
    /// Gets the type of the subentity id.
    /// </summary>
    public SubentityType Type
    {
      get
      {
        return (SubentityType)data1;
      }
    }

    /// <summary>
    /// Gets the index of the subentity id.
    /// </summary>
    public IntPtr IndexPtr
    {
      get
      {
        IntPtr value = new IntPtr(data2);
        return value;
      }
    }

    /// <summary>
    /// Gets the class type of the subentity id.
    /// </summary>
    public unsafe RXClass TypeClass
    {
      get
      {
        if (data3 != null)
        {
          IntPtr tc = new IntPtr(data3);
          // Wraps without auto-delete, so the returned RXClass never releases the native class.
          return new RXClass(tc, false);
        }
        return null;
      }
    }
  }
}
