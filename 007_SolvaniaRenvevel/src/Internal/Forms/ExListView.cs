namespace Solvania.Renvevel.Internal.Forms
{
  /// <summary>
  /// The list view whose columns are ExColumnHeaders (ExColumnHeader.ListView).
  /// </summary>
  public class ExListView : System.Windows.Forms.ListView { }
}
