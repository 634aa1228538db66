namespace DraveVia
{
	/// <summary>
	/// The application's callbacks and the form in which DCM_register_frustum_functions takes them;
	/// DCM2 holds one of each for as long as the solver may call back. No callback is registered yet.
	/// </summary>
	internal class FrustumDelegates
	{
	}

	internal struct InternalFrustumDelegates
	{
	}

	/// <summary>
	/// The same for the maths callbacks of DCM_register_maths_frustum_functions.
	/// </summary>
	internal class MathsFrustumDelegates
	{
	}

	internal struct InternalMathsFrustumDelegates
	{
	}
}
