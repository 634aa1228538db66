namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// The engine's code passed through unchanged; no caller names a value.
  /// </summary>
  public enum AssocEvaluationMode
  {
  }
}
