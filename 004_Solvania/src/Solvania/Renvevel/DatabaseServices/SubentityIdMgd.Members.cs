using System;

namespace Solvania.Renvevel.DatabaseServices
{
  public partial struct SubentityId
  {
    /// <summary>
    /// Copies a native AcDbSubentId; a zero pointer gives the type-0, index-0 id with no class.
    /// </summary>
    internal unsafe SubentityId(IntPtr unmanagedPointer)
    {
      void* cls = null;
      int type = 0;
      long index = 0;
      if (unmanagedPointer != IntPtr.Zero)
        Module1.DbSubentIdGet(unmanagedPointer.ToPointer(), &type, &index, &cls);
      data1 = type;
      data2 = index;
      data3 = cls;
    }

    internal unsafe void CopyToUnmanagedObject(IntPtr unmanagedPointer)
    {
      Module1.DbSubentIdSet(unmanagedPointer.ToPointer(), data1, data2, data3);
    }
  }
}
