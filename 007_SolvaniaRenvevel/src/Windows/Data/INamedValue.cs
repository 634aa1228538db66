namespace Solvania.Renvevel.Windows.Data
{
  /// <summary>
  /// A data item with a name and a value (NewDataItem).
  /// </summary>
  public interface INamedValue { }
}
