using System;

namespace Solvania.Renvevel.Colors
{
  public sealed partial class Color
  {
    /// <summary>
    /// The colour's name for display, as the native colour gives it.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      unsafe
      {
        return string.Format(provider, "{0}", new string(Module1.CmColorNameForDisplay(GetImpObj())));
      }
    }
  }
}
