/*
 * Sealed wrapper for photographic exposure tone-operator parameters whose equality is decided in
 * native code. Equals hands both unmanaged pointers to a P/Invoke comparison, and the == and !=
 * operators route through Equals after handling nulls.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
/// <summary>
/// Wraps the parameters of the floating tone mapping operator.
/// </summary>
[Solvania.Renvevel.Runtime.Wrapper("AcGiPhotographicExposureParameters")]
public sealed class PhotographicExposureParameters 
		: ToneOperatorParameters
{
	internal unsafe GcGiPhotographicExposureParameters* GetImpObj()
	{
    return (GcGiPhotographicExposureParameters*)UnmanagedObject.ToPointer();
	}

	protected internal PhotographicExposureParameters(IntPtr unmanagedPointer, bool autoDelete) 
    : base(unmanagedPointer, autoDelete){}


  #region Methods

	#region Equality Comparisons
	/// <summary>
	/// Typed .NET style equality comparer
	/// </summary>
	/// <param name="obj">An object to compare to this object.</param>
	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override unsafe bool Equals (object obj)
	{
		// Any object that is not a PhotographicExposureParameters, including null, compares
		// unequal before the native call. As a result the P/Invoke only receives pointers taken
		// from two instances of this type.
		PhotographicExposureParameters justAnotherObject = obj as PhotographicExposureParameters;
		if ( (object)justAnotherObject == null )
			return false;

		return AcGiTransientManagerPINVOKE.PhotographicExposureParameters_Equals(GetImpObj(), justAnotherObject.GetImpObj());
	}

	[return:MarshalAs(UnmanagedType.I1)]
	public static bool operator == (PhotographicExposureParameters a, PhotographicExposureParameters b)
	{
		// Casting to object avoids recursing into this operator. Two nulls are equal, and a null
		// left side against a non-null right side is unequal. A non-null left side defers to
		// Equals, which returns false for a null right side.
		if( (object)a == null )
			return (object)b == null;

		return a.Equals(b);
	}


	[return:MarshalAs(UnmanagedType.I1)]
	public static bool operator != (PhotographicExposureParameters a, PhotographicExposureParameters b)
	{
		return !(a == b);
	}

	/// <summary>
	/// Returns the base hash rather than anything derived from the native parameter values.
	/// </summary>
	public sealed override int GetHashCode()
	{
		return base.GetHashCode();
	}
	#endregion
	#endregion
}
}
