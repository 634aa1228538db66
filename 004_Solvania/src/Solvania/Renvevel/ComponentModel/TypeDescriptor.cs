/*
 * Implements ITypeDescriptor with virtual members that edit a property collection and manage
 * per-instance property providers. The constructor, each method and the
 * HasPerInstancePropertyProviders getter throw Runtime.Exception with
 * ErrorStatus.NotImplementedYet, so no call on this class yields a result.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.ComponentModel
{
  public class TypeDescriptor : ITypeDescriptor
  {
    public TypeDescriptor(Type type)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual PropertyDescriptorCollection ModifyPropertyCollection(PropertyDescriptorCollection defaultProps,
                                                                 object instance)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void AddProperty(PropertyDescriptor prop)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void RemoveProperty(PropertyDescriptor prop)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual ReadOnlyCollection<IPropertyProvider> GetPerInstancePropertyProviders()
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void AddPerInstancePropertyProvider(IPropertyProvider pp)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void RemovePerInstancePropertyProvider(IPropertyProvider pp)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool HasPerInstancePropertyProviders
    {
      // U1 marshals the returned bool as a single byte when it crosses to native code.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        throw new Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
