using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Colors
{
  /// <summary>
  /// A colour packed as the native AcCmEntityColor holds it: method and value in one word.
  /// </summary>
  [Wrapper("AcCmEntityColor")]
  public struct EntityColor
  {
    internal uint m_RGBM;
  }
}
