using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Colors
{
  /// <summary>
  /// A colour as the native AcCmColor holds it.
  /// </summary>
  [Wrapper("AcCmColor")]
  public sealed partial class Color
  {
  }
}
