/*
 * Custom type descriptor that delegates to a default descriptor and lets an ITypeDescriptor
 * rewrite the property list. Both GetProperties overloads take the base collection, which the
 * second filters by attributes. Each then returns whatever ModifyPropertyCollection yields for the
 * stored object instance.
 */
using System;
using System.ComponentModel;

namespace Solvania
{
	namespace Renvevel
	{
		namespace ComponentModel
		{
			internal class InternalTypeDescriptor : CustomTypeDescriptor
			{
				private ITypeDescriptor m_typeDescriptor;
				private Type m_objectType;
				private object m_objectInstance;

				public InternalTypeDescriptor(ICustomTypeDescriptor defaultCtd, ITypeDescriptor typeDescriptor, Type objectType, object objectInstance)
					: base(defaultCtd)
				{
					m_typeDescriptor = typeDescriptor;
					m_objectType = objectType;
					m_objectInstance = objectInstance;
				}

				public override PropertyDescriptorCollection GetProperties()
				{
					// The base call asks the wrapped default descriptor, so the modifier always
					// starts from the standard property set.
					PropertyDescriptorCollection properties = base.GetProperties();
					return m_typeDescriptor.ModifyPropertyCollection(properties, m_objectInstance);
				}

				public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
				{
					PropertyDescriptorCollection properties = base.GetProperties(attributes);
					return m_typeDescriptor.ModifyPropertyCollection(properties, m_objectInstance);
				}
			}
		}
	}
}
