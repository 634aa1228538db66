using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  /// <summary>
  /// The kind of value a block user parameter holds, as the engine names it; no file names one of its
  /// values.
  /// </summary>
  [Wrapper("AcDbBlockUserParameter::UserParameterType")]
  public enum UserParameterType
  {
  }
}
