namespace Solvania.Renvevel.Windows.Data
{
  /// <summary>
  /// A host system variable that a data binding holds (TextSize.m_TextSize).
  /// </summary>
  public class SystemVariable { }
}
