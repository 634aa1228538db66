namespace Solvania.Renvevel.Windows.Data
{
  /// <summary>
  /// The in-place text editor's current font (InplaceTextEditor.CurrentFont).
  /// </summary>
  public class UIFontInfo { }
}
