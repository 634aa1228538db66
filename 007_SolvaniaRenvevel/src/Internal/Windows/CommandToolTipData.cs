namespace Solvania.Renvevel.Internal.Windows
{
  /// <summary>
  /// The tool tip of a ribbon menu macro (RibbonMenuMacro.ToolTipData).
  /// </summary>
  public class CommandToolTipData { }
}
