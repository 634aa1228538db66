/*
 * Groups four static queries in a sealed class that cannot be derived from. Two take an
 * AssocStatus and return a bool. One maps an AssocStatus to an int. One takes an
 * AssocEvaluationCallback and returns a bool.
 */
using System;
using System.Runtime.InteropServices;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

public sealed class AssocGlobalUtility
{
	public AssocGlobalUtility()
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// MarshalAs U1 makes the bool cross the interop boundary as a single byte instead of the
	/// default four-byte Win32 BOOL.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool IsDraggingProvidingSubstituteObjects(AssocEvaluationCallback evaluationCallback)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool IsEvaluationRequest(AssocStatus status)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool IsToBeSkipped(AssocStatus status)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// Unlike its bool siblings, this returns an int, so no one-byte marshalling attribute applies
	/// to it.
	/// </summary>
	public static int EvaluationRequestSeverityLevel(AssocStatus status)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}
}
