/*
 * Wraps a native visual style. The constructor and Create adopt an existing pointer, while the
 * property-type query and the trait getter and setter throw Runtime.Exception with
 * NotImplementedYet.
 */
using System;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyle")]
  public class VisualStyle : RXObject
  {
    protected internal VisualStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public VariantType GetPropertyType(VisualStyleProperty prop)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public object GetTrait(VisualStyleProperty prop)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    public void SetTrait(VisualStyleProperty prop, object val, VisualStyleOperation op)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// The pointer and ownership flag pass unchanged to the constructor.
    /// </summary>
    static internal VisualStyle Create(IntPtr unmanagedPointer, bool bAutoDelete)
    {
      return new VisualStyle(unmanagedPointer, bAutoDelete);
    }

    unsafe internal GcGiVisualStyle* GetImpObj()
    {
      unsafe
      {
        return (GcGiVisualStyle*)UnmanagedObject.ToPointer();
      }
    }
  }
}
