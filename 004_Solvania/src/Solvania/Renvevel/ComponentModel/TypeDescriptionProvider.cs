/*
 * Registers as a System.ComponentModel TypeDescriptionProvider for the type argument T, but both
 * its constructor and GetTypeDescriptor throw Runtime.Exception with
 * ErrorStatus.NotImplementedYet.
 */
using System;
using System.ComponentModel;

namespace Solvania.Renvevel.ComponentModel
{
  public class TypeDescriptionProvider<T> : TypeDescriptionProvider
  {
    public TypeDescriptionProvider()
      : base(null)
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
    }

    public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
    }
  }
}
