/*
 * Models a template meant to be filled by LoadFromFile and then read as two untyped ArrayList
 * properties. The public constructor, LoadFromFile and both getters raise
 * ErrorStatus.NotImplementedYet, so an instance cannot be created.
 */
using System;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;
using System.Collections;

namespace Solvania.Renvevel.Internal
{
  public class DxLegacyBinaryTemplate
  {
    /// <summary>
    /// It throws on construction, so LoadFromFile and the lists can never be reached through an
    /// instance.
    /// </summary>
    public DxLegacyBinaryTemplate()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public void LoadFromFile(string filename)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// AttributeList and BlockList are untyped ArrayLists, so callers cast each element; both
    /// getters throw.
    /// </summary>
    public ArrayList AttributeList {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public ArrayList BlockList {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
