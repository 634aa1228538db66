using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// Wrapper for AcDbObjectId.  ObjectIds are very lightweight, and can
  /// explicitly be checked for a null state.
  /// ObjectIds should always be passed by value, never by reference or pointer.  
  /// </summary>
  [Wrapper("AcDbObjectId")]
  public partial struct ObjectId
  {
    /// <summary>
    /// Holds the native id's bits verbatim; zero means the null id.
    /// </summary>
    internal long m_id;

    internal unsafe ObjectId(GcDbObjectId* pId)
    {
      // Reinterprets the native id as a 64-bit value, so the native type must be exactly that
      // size.
      m_id = *(long*)pId;
    }

    [Obsolete("Use ObjectId(IntPtr)")]
    internal ObjectId(int oldId)
    {
      // The 32-bit value is sign-extended to 64 bits.
      m_id = oldId;
    }

    public ObjectId(IntPtr oldId)
    {
      m_id = oldId.ToInt64();
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe GcDbObjectId* op_Implicit(GcDbObjectId* a)
    {
      *(long*)a = m_id;
      return a;
    }

    /// <summary>
    /// Returns true if this object is larger than value1, false otherwise.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Compare(ObjectId value1)
    {
      // Strict greater-than: equal ids return false.
      return (m_id > value1.m_id);
    }

    /// <summary>
    /// Returns the hash code for this object
    /// </summary>
    public int GetHashCode()
    {
      // Truncates to the low 32 bits, so ids differing only in high bits collide.
      return (int)m_id;
    }

    /// <summary>
    /// Obtains an handle to a database object given a valid transaction that has already been started.
    /// Transaction is obtained from <see cref="TransactionManager"> object of the <see cref="Database"> containing this object.
    /// </summary>
    /// <param name = "mode">The OpenMode to open this object in.</param>
    /// <param name = "openErased">True to specify that the object can be opened if it has been erased</param>
    /// <param name = "forceOpenOnLockedLayer">True to specify that the object function should open the object even if its owner layer is locked. False will cause OpenAcDbObject to fail if the object's
    /// owning layer is locked.</param>
    /// <returns>A Managed DbObject in the specified DatabaseObject.</returns>
    public DBObject GetObject(OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased, [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer)
    {
      // Opening needs an active transaction; the top one is used and its lifetime governs the
      // returned object.
      Transaction transaction = Database.TransactionManager.TopTransaction;
      if (transaction == null)
      {
        throw new Runtime.Exception(ErrorStatus.NoActiveTransactions, "No Top Transaction");
      }
      // Rebuilds the id from the raw value to pass a copy to the transaction.
      ObjectId id = new ObjectId(new IntPtr(m_id));
      return transaction.GetObject(id, mode, openErased, forceOpenOnLockedLayer);

    }

    public DBObject GetObject(OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased)
    {
      return GetObject(mode, openErased, false);
    }

    public DBObject GetObject(OpenMode mode)
    {
      return GetObject(mode, false);
    }


    /// <summary>
    /// Obtains an handle to a database object given a valid transaction that has already been started.
    /// Transaction is obtained from <see cref="TransactionManager"> object of the <see cref="Database"> containing this object.
    /// </summary>
    /// <param name = "mode">The OpenMode to open this object in.</param>
    /// <param name = "openErased">True to specify that the object can be opened if it has been erased</param>
    /// <param name = "forceOpenOnLockedLayer">True to specify that the object function should open the object even if its owner layer is locked. False will cause OpenAcDbObject to fail if the object's
    /// owning layer is locked.</param>
    /// <returns>A Managed DbObject in the specified DatabaseObject.</returns>
    [Obsolete("For advanced use only. Use GetObject instead")]
    public DBObject Open(OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased, [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer)
    {
      return GetObject(mode, openErased, forceOpenOnLockedLayer);
    }

    [Obsolete("For advanced use only. Use GetObject instead")]
    public DBObject Open(OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased)
    {
      return GetObject(mode, openErased);
    }

    [Obsolete("For advanced use only. Use GetObject instead")]
    public DBObject Open(OpenMode mode)
    {
      return GetObject(mode);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(ObjectId a, ObjectId b)
    {
      return (a.m_id == b.m_id);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator >(ObjectId value1, ObjectId value2)
    {
      return (value1.m_id > value2.m_id);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(ObjectId a, ObjectId b)
    {
      return (a.m_id != b.m_id);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator <(ObjectId value1, ObjectId value2)
    {
      return (value1.m_id < value2.m_id);
    }

    /// <summary>
    /// Returns the string representation
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return String.Format(provider, "({0})", m_id);
    }

    /// <summary>
    /// Returns the string representation
    /// </summary>
    public override string ToString()
    {
      return String.Format("({0})", m_id);
    }

    public int CompareTo(ObjectId other)
    {
      // Always throws, so ObjectId cannot be sorted through CompareTo; use the < and > operators.
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Not implemented yet");
    }

    [Obsolete("Use System::IntPtr OldIdPtr")]
    public long OldId
    {
      get
      {
        return m_id;
      }
    }

    public IntPtr OldIdPtr
    {
      get
      {
        IntPtr pxid = new IntPtr(m_id);
        return pxid;
      }
    }

    public bool IsNull
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Only the all-zero id counts as null.
        return (0L == m_id);
      }
    }
  }
}
