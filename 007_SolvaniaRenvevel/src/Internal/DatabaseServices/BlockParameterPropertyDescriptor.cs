/*
 * Gives read-only access to the facts about one property of a block parameter: naming, type code,
 * units, visibility and value-set data. Instances come only from the internal constructor, which
 * takes the owning BlockParameterPropertyDescriptorCollection and a position in it. That
 * constructor and every getter raise the runtime exception with ErrorStatus.NotImplementedYet.
 * Unlike the other wrappers here it has no base class and no GetImpObj.
 */
using System;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;
using UnitsType = Solvania.Renvevel.DatabaseServices.DynamicBlockReferencePropertyUnitsType;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  [Wrapper("AcDbBlkParamPropertyDescriptor")]
  public class BlockParameterPropertyDescriptor
  {
    /// <summary>
    /// Because it is internal, only code in this assembly can create a descriptor, and only from a
    /// collection plus an index; it throws before keeping either.
    /// </summary>
    internal  BlockParameterPropertyDescriptor(BlockParameterPropertyDescriptorCollection col, int index)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// UnitsType is the alias for DynamicBlockReferencePropertyUnitsType declared in the usings, so
    /// this property shares its name with its type.
    /// </summary>
    public UnitsType UnitsType {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// ValueSetValues comes back as an untyped System.Array, so callers must cast its elements; the
    /// getter throws.
    /// </summary>
    public System.Array ValueSetValues {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public bool HasValueSet {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public string PropertyDescription {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public bool Visible {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public bool ReadOnly {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// PropertyType is a short code rather than an enum; like the other getters here it throws
    /// instead of returning a value.
    /// </summary>
    public short PropertyType {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public string ConnectionName {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public string PropertyName {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
