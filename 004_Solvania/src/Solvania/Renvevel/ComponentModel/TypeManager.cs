/*
 * Offers a static Instance and an indexer that maps a System.Type to an ITypeDescriptor; the
 * protected constructor, Instance and the indexer each throw NotImplementedYet.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.ComponentModel
{
  public class TypeManager
  {
    protected TypeManager()
    {
      // Only Runtime is imported here, so Exception resolves to Runtime.Exception without an
      // alias.
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    static public TypeManager Instance
    {
      get
      {
        throw new Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public ITypeDescriptor this[System.Type type]
    {
      get
      {
        throw new Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
