using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
  public partial struct ObjectId
  {
    /// <summary>
    /// True when the id is not null and the engine holds its object in a database.
    /// </summary>
    public unsafe bool IsValid
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        long id = m_id;
        return id != 0L && Module1.DbObjectIdDatabase((GcDbObjectId*)&id) != null;
      }
    }
  }
}
