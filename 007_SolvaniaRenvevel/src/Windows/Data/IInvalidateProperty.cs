namespace Solvania.Renvevel.Windows.Data
{
  /// <summary>
  /// A data item whose properties can be marked stale (NewDataItem).
  /// </summary>
  public interface IInvalidateProperty { }
}
