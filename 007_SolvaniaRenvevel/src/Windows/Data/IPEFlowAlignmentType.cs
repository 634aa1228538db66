namespace Solvania.Renvevel.Windows.Data
{
  /// <summary>
  /// The value of InplaceTextEditor's property of this type; no file names a value.
  /// </summary>
  public enum IPEFlowAlignmentType { }
}
