/*
 * Wraps a native network-surface action body with the same continuity and bulge accessor set as
 * the lofted body. It reuses AssocLoftedSurfaceActionBody.ProfileType to choose which profile edge
 * an accessor refers to. GetImpObj is the only member that returns normally. The constructor and
 * every other method throw a Solvania.Renvevel.Runtime.Exception with
 * ErrorStatus.NotImplementedYet, and the constructor disposes the base part first.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbAssocNetworkSurfaceActionBody")]
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocNetworkSurfaceActionBody>))]
	public class AssocNetworkSurfaceActionBody : AssocPathBasedSurfaceActionBody
	{
		/// <summary>
		/// Returns the handle from UnmanagedObject as a GcDbAssocNetworkSurfaceActionBody pointer,
		/// unchecked; a zero handle yields null.
		/// </summary>
		internal unsafe GcDbAssocNetworkSurfaceActionBody* GetImpObj()
		{
			return (GcDbAssocNetworkSurfaceActionBody*)this.UnmanagedObject.ToPointer();
		}

		protected internal AssocNetworkSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
			// flag stays false, so the finally block always calls base.Dispose(true) as the
			// exception propagates; construction never completes.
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
		/// Takes the ProfileType nested in AssocLoftedSurfaceActionBody, so both surface bodies
		/// share one set of selector values: 1, 2, 4 and 8.
		/// </summary>
		public unsafe int GetContinuity(AssocLoftedSurfaceActionBody.ProfileType type)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws before assigning expression or evaluatorId.
		/// </summary>
		public unsafe int GetContinuity(AssocLoftedSurfaceActionBody.ProfileType type, out string expression, out string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Both SetContinuity overloads throw without reading their arguments.
		/// </summary>
		public unsafe void SetContinuity(AssocLoftedSurfaceActionBody.ProfileType type, int value)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public unsafe void SetContinuity(AssocLoftedSurfaceActionBody.ProfileType type, int value, string expression, string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Both GetBulge overloads throw instead of returning a double.
		/// </summary>
		public unsafe double GetBulge(AssocLoftedSurfaceActionBody.ProfileType type)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public unsafe double GetBulge(AssocLoftedSurfaceActionBody.ProfileType type, out string expression, out string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Both SetBulge overloads throw, and no bulge value is kept.
		/// </summary>
		public unsafe void SetBulge(AssocLoftedSurfaceActionBody.ProfileType type, double value)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public unsafe void SetBulge(AssocLoftedSurfaceActionBody.ProfileType type, double value, string expression, string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Unlike the lofted factory, cross sections arrive here as PathRef rather than SubentRef,
		/// and there is no path curve or LoftOptions. The call throws before any argument is used,
		/// so no ObjectId is returned.
		/// </summary>
		public static ObjectId CreateInstance([In] ObjectId resultingSurfaceId, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] PathRef[] crossSections, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] [In] PathRef[] guideCurves, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I4)] [In] int[] continuityArray, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R8)] [In] double[] bulgeArray, [MarshalAs(UnmanagedType.U1)] [In] bool bEnable)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
