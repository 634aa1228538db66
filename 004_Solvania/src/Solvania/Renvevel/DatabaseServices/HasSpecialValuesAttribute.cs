/*
 * A repeatable, inherited attribute for methods and properties that stores a converter Type
 * unchecked and exposes it through ConverterType.
 */
using System;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
internal sealed class HasSpecialValuesAttribute : Attribute
{
	private Type m_Converter;

	public Type ConverterType => m_Converter;

	public HasSpecialValuesAttribute(Type type)
	{
		m_Converter = type;
	}
}
