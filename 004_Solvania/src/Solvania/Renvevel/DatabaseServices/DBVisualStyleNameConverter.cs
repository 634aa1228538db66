/*
 * Implements ISpecialValueConverter over visual style names. It keeps a shared
 * ReservedStringEnumType in a static field, which is read only through the private ReservedEnums
 * property.
 */
using System;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

internal class DBVisualStyleNameConverter : ISpecialValueConverter
{
	private static ReservedStringEnumType m_enums;

	private static ReservedStringEnumType ReservedEnums => m_enums;

	static DBVisualStyleNameConverter()
	{
	}

	public DBVisualStyleNameConverter()
	{
		throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
	}

	public virtual string ConvertToGlobal(object o, string value, ref bool converted)
	{
		throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
	}

	public virtual string ConvertToLocal(object o, string value, ref bool converted)
	{
		throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
	}

	public virtual string[] GetSpecialValues()
	{
		throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
	}
}
