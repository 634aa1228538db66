/*
 * Tags a managed type with the native class name it wraps; RXObject reads WrappedClass to map
 * native class names to wrapper types.
 */
using System;

namespace Solvania.Renvevel.Runtime
{
  [AttributeUsageAttribute(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple=false, Inherited=true)]
  public sealed class WrapperAttribute : System.Attribute
  {
    private string m_WrappedClass;

    public string WrappedClass
    {
      get
      {
        return m_WrappedClass;
      }
    }

    public WrapperAttribute(string wrappedClass)
    {
      m_WrappedClass = wrappedClass;
    }
  }
}
