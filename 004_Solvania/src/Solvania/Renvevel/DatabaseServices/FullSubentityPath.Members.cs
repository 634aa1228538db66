/*
 * Moves a full subentity path between the managed struct and a native path: the constructor copies
 * the object ids and the subentity id out, and CopyToUnmanagedObject writes them back in.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
  public partial struct FullSubentityPath
  {
    /// <summary>
    /// Copies a native AcDbFullSubentPath: its object ids and its subentity id.
    /// </summary>
    internal unsafe FullSubentityPath(IntPtr unmanagedPointer)
    {
      var path = (GcDbFullSubentPath*)unmanagedPointer.ToPointer();
      // Ids come back as raw longs and each is wrapped as an ObjectId; an empty array gives an
      // empty path.
      long[] ids = Module1.DbFullSubentPathObjectIds(path);
      m_objectIds = new ObjectId[ids.Length];
      for (int i = 0; i < ids.Length; i++)
        m_objectIds[i] = new ObjectId(new IntPtr(ids[i]));
      m_subentId = new SubentityId(new IntPtr(Module1.DbFullSubentPathSubentId(path)));
    }

    internal unsafe void CopyToUnmanagedObject(IntPtr unmanagedPointer)
    {
      var path = (GcDbFullSubentPath*)unmanagedPointer.ToPointer();
      // A default struct has no id array, so null is written as an empty id list.
      ObjectId[] objectIds = m_objectIds ?? new ObjectId[0];
      var ids = new long[objectIds.Length];
      for (int i = 0; i < ids.Length; i++)
        ids[i] = objectIds[i].m_id;
      Module1.DbFullSubentPathSetObjectIds(path, ids);
      // The subentity id is written through the same accessor that the constructor reads from.
      m_subentId.CopyToUnmanagedObject(new IntPtr(Module1.DbFullSubentPathSubentId(path)));
    }
  }
}
