using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
/// <summary>
/// Procedural texture map used to render a pattern similar to marble or wood.
/// </summary>
[Solvania.Renvevel.Runtime.Wrapper("AcGiMarbleTexture")]
public sealed partial class MarbleTexture 
		: ProceduralTexture
{
	
	/// <summary>
	/// Casts the native pointer to the marble texture type. The pointer is valid only while the
	/// native object is alive.
	/// </summary>
	internal unsafe GcGiMarbleTexture* GetImpObj()
	{
    return (GcGiMarbleTexture*)UnmanagedObject.ToPointer();
	}

	/// <summary>
	/// The autoDelete flag passed to the base decides whether this wrapper frees the native
	/// texture.
	/// </summary>
	protected internal MarbleTexture(IntPtr unmanagedPointer, bool autoDelete) 
    : base(unmanagedPointer, autoDelete){}

	#region Comparison operators
	/// <summary>
	/// Two null references compare equal, and a null left side against a non-null right side is
	/// unequal. Otherwise the comparison defers to Equals on the left operand.
	/// </summary>
	[return:MarshalAs(UnmanagedType.I1)]
	public static bool operator == (MarbleTexture a, MarbleTexture b)
	{
		if( (object)a == null )
			return (object)b == null;

		return a.Equals(b);
	}


	/// <summary>
	/// Defined as the negation of ==, so both operators always agree.
	/// </summary>
	[return:MarshalAs(UnmanagedType.I1)]
	public static bool operator != (MarbleTexture a, MarbleTexture b)
	{
		return !(a == b);
	}

	/// <summary>
	/// Overridden together with the equality operators and defers to the base hash.
	/// </summary>
	public sealed override int GetHashCode()
	{
		return base.GetHashCode();
	}
	#endregion

	#region Cloning
	/// <summary>
	/// Create a clone of this object.
	/// </summary>
	/// <returns>A copy of this object.</returns>
	public unsafe MarbleTexture Clone()
	{
      // The new wrapper is created first, then the native clone call copies this texture's state
      // into it.
      MarbleTexture retVal = new MarbleTexture();
		AcGiTransientManagerPINVOKE.MarbleTexture_Clone(retVal.GetImpObj(), GetImpObj());
		return retVal;
	}
	#endregion
}
}
