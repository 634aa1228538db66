/*
 * Internal FieldEvaluatorLoader whose two lookups find nothing for any input.
 */
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  internal class FieldEvaluatorLoaderImp : FieldEvaluatorLoader
  {
    internal FieldEvaluatorLoaderImp(nint unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Returns null for every id, null included.
    /// </summary>
    public override FieldEvaluator GetEvaluator(string pszEvalId)
    {
      return null;
    }

    /// <summary>
    /// Returns null whatever the field, and leaves pszEvalId exactly as it was passed in.
    /// </summary>
    public override FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId)
    {
      return null;
    }
  }
}
