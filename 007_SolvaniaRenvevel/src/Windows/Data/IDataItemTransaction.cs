namespace Solvania.Renvevel.Windows.Data
{
  /// <summary>
  /// What NewDataItem.StartTransaction opens its item's object in.
  /// </summary>
  public interface IDataItemTransaction { }
}
