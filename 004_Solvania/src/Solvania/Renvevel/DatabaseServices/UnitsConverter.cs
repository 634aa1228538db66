/*
 * TypeConverter between UnitsValue members and strings. Parsing walks the enum values in order,
 * formats each one through ConvertTo and returns the first whose text matches the input.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.DatabaseServices
{
	public class UnitsConverter : TypeConverter
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			bool result = ((sourceType == typeof(string)) || base.CanConvertFrom(context, sourceType)) ? true : false;
			return result;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text == null)
			{
				return base.ConvertFrom(context, culture, value);
			}
			Array values = Enum.GetValues(typeof(UnitsValue));
			int num = 0;
			if (0 < values.Length)
			{
				// The comparison ignores case under invariant rules, so input that differs from a
				// member's text only in letter case still matches. No match, or an empty enum,
				// throws FormatException.
				while (string.Compare(ConvertTo(context, culture, values.GetValue(num), typeof(string)) as string, text, ignoreCase: true, CultureInfo.InvariantCulture) != 0)
				{
					num++;
					if (num >= values.Length)
					{
						throw new FormatException();
					}
				}
				return values.GetValue(num);
			}
			throw new FormatException();
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// The culture test compares references, so only the InvariantCulture instance takes
			// the ToString path; any other culture defers to the base converter.
			if (destinationType == typeof(string) && (object)culture == CultureInfo.InvariantCulture)
			{
				return value.ToString();
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
