/*
 * Declares a DBObject wrapper whose static methods act on association networks and global
 * evaluation callbacks. All of them throw a Solvania.Renvevel.Runtime.Exception with
 * ErrorStatus.NotImplementedYet. The constructor only forwards to DBObject, so instances can be
 * built, but no static entry point returns normally.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocManager>))]
	[Wrapper("AcDbAssocManager")]
	public class AssocManager : DBObject
	{
		/// <summary>
		/// Unlike the surface action bodies, this constructor does not throw; it hands the pointer
		/// and the autoDelete flag straight to DBObject.
		/// </summary>
		protected internal AssocManager(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		/// <summary>
		/// Throws NotImplementedYet instead of returning a callback.
		/// </summary>
		public static AssocEvaluationCallback GlobalEvaluationMultiCallback()
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool HasAssocNetwork([In] Database database)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// order is never read; the call throws before any callback is registered.
		/// </summary>
		public static void AddGlobalEvaluationCallback([MarshalAs(UnmanagedType.Interface)] [In] AssocEvaluationCallback callback, [In] int order)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public static void AuditAssociativeData([In] Database database, [MarshalAs(UnmanagedType.U1)] [In] bool traverseWholeDatabase)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Both ref lists are left exactly as the caller passed them, because the throw happens
		/// before either list is touched.
		/// </summary>
		public static void GetGlobalEvaluationCallbacks([In] [Out] ref ArrayList callbacks, [In] [Out] ref ArrayList orders)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws on every call, so code that calls Initialize before the other static members
		/// fails at this first step.
		/// </summary>
		public static void Initialize()
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws NotImplementedYet before the callback is looked at, so nothing is unregistered.
		/// </summary>
		public static void RemoveGlobalEvaluationCallback([MarshalAs(UnmanagedType.Interface)] [In] AssocEvaluationCallback callback)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
