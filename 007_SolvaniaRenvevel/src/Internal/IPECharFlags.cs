namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The flags of an in-place editor character state (IPECharStateWrapper.Flags); no file names a value.
  /// </summary>
  public enum IPECharFlags { }
}
