/*
 * Wraps a native patch-surface action body. It offers continuity and bulge accessors, setters for
 * constraint points and curves, a grip-point property and two static factories. GetImpObj is not
 * declared here. The constructor and every method and property accessor throw a
 * Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotImplementedYet. Unlike the lofted and
 * network bodies, continuity and bulge here are single values, not values selected by ProfileType.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbAssocPatchSurfaceActionBody")]
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocPatchSurfaceActionBody>))]
	public class AssocPatchSurfaceActionBody : AssocPathBasedSurfaceActionBody
	{
		protected internal AssocPatchSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
			// flag is never set, so the finally block always calls base.Dispose(true) while the
			// exception below leaves the constructor.
			bool flag = false;
			try
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Throws before expression or evaluatorId is written.
		/// </summary>
		public unsafe int GetContinuity([MarshalAs(UnmanagedType.Interface)] [Out] out string expression, [MarshalAs(UnmanagedType.Interface)] [Out] out string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws without reading value, expression or evaluatorId.
		/// </summary>
		public unsafe void SetContinuity([In] int value, [MarshalAs(UnmanagedType.Interface)] [In] string expression, [MarshalAs(UnmanagedType.Interface)] [In] string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Same shape as GetContinuity but for the double bulge; it throws before any out value is
		/// set.
		/// </summary>
		public unsafe double GetBulge([MarshalAs(UnmanagedType.Interface)] [Out] out string expression, [MarshalAs(UnmanagedType.Interface)] [Out] out string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws NotImplementedYet; the bulge, expression and evaluator id are discarded.
		/// </summary>
		public unsafe void SetBulge([In] double value, [MarshalAs(UnmanagedType.Interface)] [In] string expression, [MarshalAs(UnmanagedType.Interface)] [In] string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws before the array is read, so null or empty arrays fail the same way as populated
		/// ones.
		/// </summary>
		public unsafe void SetConstraintPoints([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] VertexRef[] constraintPoints)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws before constraintCurves is inspected, and no curves are stored.
		/// </summary>
		public unsafe void SetConstraintCurves([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] EdgeRef[] constraintCurves)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// This overload also takes an initial continuity (nContinuity) and bulge (dBulge). The
		/// overload below does not. Both throw before any argument is used.
		/// </summary>
		public static ObjectId CreateInstance([In] ObjectId patchSurfaceId, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] EdgeRef[] edgeCurves, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] EdgeRef[] constraintCurves, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] VertexRef[] constraintPoints, [In] int nContinuity, [In] double dBulge, [MarshalAs(UnmanagedType.U1)] [In] bool bEnabled)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Accepts profileCurves in place of edgeCurves and has no continuity or bulge arguments;
		/// it throws NotImplementedYet.
		/// </summary>
		public static ObjectId CreateInstance([In] ObjectId patchSurfaceId, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] EdgeRef[] profileCurves, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] EdgeRef[] constraintCurves, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] VertexRef[] constraintPoints, [MarshalAs(UnmanagedType.U1)] [In] bool enable)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Read-only property whose getter throws, so no Point3d is ever returned.
		/// </summary>
		public unsafe Point3d ContinuityGripPoint
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Both accessors throw, matching GetBulge and SetBulge.
		/// </summary>
		public unsafe double Bulge
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			[param: In]
			set
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// The getter and the setter both throw NotImplementedYet.
		/// </summary>
		public unsafe int Continuity
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			[param: In]
			set
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
		}
	}
}
