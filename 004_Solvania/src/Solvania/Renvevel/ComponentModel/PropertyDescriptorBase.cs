/*
 * Provides a generic property-descriptor base and a class-level attribute, and every member shown
 * in both throws a Renvevel runtime exception with status NotImplementedYet. Since the
 * constructors throw too, neither type can be instantiated.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.ComponentModel
{
  /// <summary>
  /// GetValue and SetValue are the only PropertyDescriptor members left for subclasses, but any
  /// subclass constructor fails because both base constructors throw.
  /// </summary>
  public abstract class PropertyDescriptorBase<T1, T2> : PropertyDescriptor
  {
    public override string DisplayName
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public override Type PropertyType
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public override bool IsReadOnly
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public override Type ComponentType
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public PropertyDescriptorBase(string name)
      : base(name, new Attribute[0])
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public PropertyDescriptorBase(string name, Attribute[] att)
      : base(name, att)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public override bool CanResetValue(object component)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public override void ResetValue(object component)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public override bool ShouldSerializeValue(object component)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
  }

  /// <summary>
  /// Applying this attribute compiles, but reading it through reflection constructs it and so
  /// raises the exception.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class PropertyProviderAttribute : Attribute
  {
    public PropertyProviderAttribute(Type type)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public Type PropertyProviderType
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
