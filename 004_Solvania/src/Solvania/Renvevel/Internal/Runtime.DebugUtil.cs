/*
 * Declares static Verify and Assert helpers that take a bool condition with optional message text.
 * Verify returns a bool, while each Assert overload is void and carries Conditional("DEBUG").
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Internal
{
	public sealed class DebugUtil
	{
		public DebugUtil()
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// MarshalAs(U1) marks the bool as a one-byte value when it crosses an interop boundary.
		/// </summary>
		public static bool Verify([MarshalAs(UnmanagedType.U1)] bool b)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public static bool Verify([MarshalAs(UnmanagedType.U1)] bool b, string t)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Because of Conditional("DEBUG"), the compiler removes calls to this method, including
		/// evaluation of their arguments, from callers built without DEBUG defined. Verify has no
		/// such attribute, so its calls stay in every build.
		/// </summary>
		[Conditional("DEBUG")]
		public static void Assert([MarshalAs(UnmanagedType.U1)] bool condition)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		[Conditional("DEBUG")]
		public static void Assert([MarshalAs(UnmanagedType.U1)] bool condition, string message)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		[Conditional("DEBUG")]
		public static void Assert([MarshalAs(UnmanagedType.U1)] bool condition, string message, string detailMessage)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
