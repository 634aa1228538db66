/*
 * Value type holding viewport and window identifiers, an object id and flags. init zeroes every
 * field, and the properties read and write the integer fields, converting through int.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.GraphicsSystem
{
  /// <summary>
  /// A default instance already holds zeros in every field; init resets an existing value to that
  /// state.
  /// </summary>
  [Wrapper("AcGsClientViewInfo")]
  public struct ClientViewInfo
  {
    internal int m_viewportId;
    internal int m_acadWindowId;
    internal long m_viewportObjectId;
    internal int m_viewportFlags;

    internal ClientViewInfo(IntPtr unmanagedPointer)
    {
      // Building from a native pointer throws NotImplementedYet.
      throw new Exception(Runtime.ErrorStatus.NotImplementedYet);
    }

    internal void init()
    {
      m_viewportId = 0;
      m_acadWindowId = 0;
      m_viewportObjectId = 0L;
      m_viewportFlags = 0;
    }

    public int ViewportId
    {
      get
      {
        // Convert.ToInt32 on an int returns it unchanged.
        return Convert.ToInt32(m_viewportId);
      }
      set
      {
        m_viewportId = value;
      }
    }

    public int ViewportObjectId
    {
      get
      {
        // The backing field is a long, so a stored value outside the int range, such as
        // 3000000000, makes Convert.ToInt32 throw OverflowException; the int setter alone can
        // never store such a value.
        return Convert.ToInt32(m_viewportObjectId);
      }
      set
      {
        m_viewportObjectId = value;
      }
    }

    public int AcadWindowId
    {
      get
      {
        return Convert.ToInt32(m_acadWindowId);
      }
      set
      {
        m_acadWindowId = value;
      }
    }

  }
}
