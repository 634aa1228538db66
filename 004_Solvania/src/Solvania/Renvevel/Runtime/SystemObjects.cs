using System;

namespace Solvania.Renvevel.Runtime
{
  /// <summary>
  /// The engine's process-wide runtime objects.
  /// </summary>
  public sealed class SystemObjects
  {
    private static DynamicLinker m_dynamicLinker;

    private SystemObjects()
    {
    }

    public static unsafe Dictionary ClassDictionary
    {
      get
      {
        return (Dictionary)RXObject.Create(new IntPtr(Module1.RxClassDictionary()), false);
      }
    }

    /// <summary>
    /// One wrapper for the engine's linker, so that every handler added meets the events it raises.
    /// </summary>
    public static unsafe DynamicLinker DynamicLinker
    {
      get
      {
        if (m_dynamicLinker == null)
          m_dynamicLinker = (DynamicLinker)RXObject.Create(new IntPtr(Module1.RxDynamicLinker()), false);
        return m_dynamicLinker;
      }
    }
  }
}
