/*
 * Wraps native tone operator parameters with value-style equality: == treats two nulls as equal
 * and one null as unequal, and otherwise defers to Equals.
 */
using System;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface;

[Wrapper("AcGiToneOperatorParameters")]
public class ToneOperatorParameters : RXObject
{
	internal unsafe GcGiToneOperatorParameters* GetImpObj()
	{
		return (GcGiToneOperatorParameters*)UnmanagedObject.ToPointer();
	}

	protected internal ToneOperatorParameters(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public static bool operator ==(ToneOperatorParameters a, ToneOperatorParameters b)
	{
		if ((object)a == null)
		{
			return (object)b == null;
		}
		return a.Equals(b);
	}

	public static bool operator !=(ToneOperatorParameters a, ToneOperatorParameters b)
	{
		return !(a == b);
	}

	public override int GetHashCode()
	{
		// Truncates the native address to 32 bits, so 0x100000010 gives 16. Wrappers over the same
		// native object therefore hash alike.
		return unchecked((int)UnmanagedObject.ToInt64());
	}
}
