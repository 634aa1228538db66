/*
 * Identifies a subentity by an ordered chain of ObjectIds plus a SubentityId. Equality compares
 * the subentity id first and then the raw id of each path entry in order. The static fullSubPath
 * value serves as both the Null path and the reference for IsNull.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbFullSubentPath")]
  public partial struct FullSubentityPath
  {
    /// <summary>
    /// The constructor stores the caller's array as given, so GetObjectIds hands out that same
    /// array.
    /// </summary>
    private ObjectId[] m_objectIds;
    private SubentityId m_subentId;
    /// <summary>
    /// The path that Null returns and that IsNull compares against.
    /// </summary>
    internal static FullSubentityPath fullSubPath;

    public FullSubentityPath(ObjectId[] ids, SubentityId index)
    {
      m_objectIds = ids;
      m_subentId = index;
    }

    internal static FullSubentityPath CopyFromUnmanagedObject(System.IntPtr unmanagedPointer)
    {
      FullSubentityPath fs = new FullSubentityPath(unmanagedPointer);
      return fs;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public ObjectId[] GetObjectIds()
    {
      return m_objectIds;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator ==(FullSubentityPath a, FullSubentityPath b)
    {
      // If the subentity ids differ, control falls through to the final return false.
      if (a.m_subentId == b.m_subentId)
      {
        int i;
        // The default path has null arrays; a null array equals only another null array.
        if (a.m_objectIds == null || b.m_objectIds == null)
          return a.m_objectIds == b.m_objectIds;
        int ic = Convert.ToInt32(a.m_objectIds.Length);
        if (ic == Convert.ToInt32(b.m_objectIds.Length))
        {
          // Entries are compared by position, so [A,B] and [B,A] are unequal, and [A] against
          // [A,B] already fails the length check above.
          for (i = 0; i < ic; i++)
          {
            ObjectId objIdb = b.m_objectIds[i];
            ObjectId objIda = a.m_objectIds[i];
            if (objIda.m_id != objIdb.m_id)
              return false;
          }
          return true;
        }
      }
      return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator !=(FullSubentityPath a, FullSubentityPath b)
    {
      // This is the exact negation of ==, so both operators always agree.
      return !(a == b);
    }

    public bool IsNull
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // This goes through Equals, not through the == operator above, so it does not use the
        // element-by-element id comparison.
        return (this.Equals(fullSubPath));
      }
    }

    public static FullSubentityPath Null
    {
      get
      {
        return fullSubPath;
      }
    }

    public SubentityId SubentId
    {
      get
      {
        return m_subentId;
      }
    }
  }
}
