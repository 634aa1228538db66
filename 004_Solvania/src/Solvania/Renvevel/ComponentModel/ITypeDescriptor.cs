using System.ComponentModel;

namespace Solvania.Renvevel.ComponentModel
{
  /// <summary>
  /// Lets a type change the properties that its instances show.
  /// </summary>
  public interface ITypeDescriptor
  {
    PropertyDescriptorCollection ModifyPropertyCollection(PropertyDescriptorCollection defaultProps, object instance);
  }

  /// <summary>
  /// Supplies properties for one instance.
  /// </summary>
  public interface IPropertyProvider
  {
  }
}
