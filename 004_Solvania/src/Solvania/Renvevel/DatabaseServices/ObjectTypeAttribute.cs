/*
 * Attribute that tags a property, field, parameter or return value with a single Type, which
 * ObjectType reads back. Each target allows one instance, and the attribute is inherited.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = true)]
	public sealed class ObjectTypeAttribute : Attribute
	{
		private Type m_type;

		public Type ObjectType
		{
			get
			{
				return m_type;
			}
		}

		/// <summary>
		/// Stores the given type as is, null included, with no validation.
		/// </summary>
		public ObjectTypeAttribute(Type type)
		{
			m_type = type;
		}
	}
}
