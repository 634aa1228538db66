using System;

namespace Solvania.Renvevel.DatabaseServices
{
  public partial struct Handle
  {
    /// <summary>
    /// The handle's value in hexadecimal, the way handles are written.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      return m_Value.ToString("X", provider);
    }
  }
}
