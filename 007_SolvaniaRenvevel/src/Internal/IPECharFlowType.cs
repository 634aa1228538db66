namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The flow alignment of an in-place editor character state (IPECharStateWrapper.FlowAlign); no file names a value.
  /// </summary>
  public enum IPECharFlowType { }
}
