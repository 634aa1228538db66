using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Colors
{
  /// <summary>
  /// A transparency packed as the native AcCmTransparency holds it, in one word.
  /// </summary>
  [Wrapper("AcCmTransparency")]
  public struct Transparency
  {
    internal int mWhole;
  }
}
