/*
 * Subclasses the framework EnumConverter under the same name in this namespace. Its constructor
 * and every override throw Runtime.Exception with ErrorStatus.NotImplementedYet, so creating an
 * instance already fails and no conversion method is reached.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  public class EnumConverter : System.ComponentModel.EnumConverter
  {
    public EnumConverter(Type type) : base(type)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Not implemented yet");
    }

    /// <summary>
    /// The U1 marshalling makes the bool travel across interop as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Not implemented yet");
    }

    public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Not implemented yet");
    }

    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Not implemented yet");
    }
  }
}
