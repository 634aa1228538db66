/*
 * Wraps a native lofted-surface action body and exposes continuity and bulge accessors selected by
 * ProfileType, plus a static CreateInstance factory. GetImpObj is the only member that returns
 * normally. The constructor and every other method throw a Solvania.Renvevel.Runtime.Exception
 * carrying ErrorStatus.NotImplementedYet. The constructor also disposes the base part before its
 * exception leaves. The nested ProfileType enum is also the selector that
 * AssocNetworkSurfaceActionBody's accessors take.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocLoftedSurfaceActionBody>))]
	[Wrapper("AcDbAssocLoftedSurfaceActionBody")]
	public class AssocLoftedSurfaceActionBody : AssocPathBasedSurfaceActionBody
	{
		/// <summary>
		/// Casts the handle in UnmanagedObject to a typed GcDbAssocLoftedSurfaceActionBody pointer
		/// without any check, so a zero handle gives a null pointer.
		/// </summary>
		internal unsafe GcDbAssocLoftedSurfaceActionBody* GetImpObj()
		{
			return (GcDbAssocLoftedSurfaceActionBody*)this.UnmanagedObject.ToPointer();
		}

		protected internal AssocLoftedSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
			// flag is never set to true, so the finally block always runs base.Dispose(true) on
			// the partly built object while the exception below unwinds; callers never receive an
			// instance.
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
		/// Throws NotImplementedYet for every ProfileType value, including values outside the enum.
		/// </summary>
		public unsafe int GetContinuity(AssocLoftedSurfaceActionBody.ProfileType type)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// The throw happens before expression and evaluatorId are assigned, so callers never see
		/// values in them.
		/// </summary>
		public unsafe int GetContinuity(AssocLoftedSurfaceActionBody.ProfileType type, out string expression, out string evaluatorId)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Neither SetContinuity overload reads value, expression or evaluatorId before throwing,
		/// so nothing is stored.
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
		/// The GetBulge overloads behave like the GetContinuity pair but are typed double; both
		/// throw before producing a value.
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
		/// Both SetBulge overloads throw NotImplementedYet without validating or storing anything.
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
		/// Throws before reading any argument, so null arrays, a null pathCurve or arrays of
		/// unequal length all raise the same NotImplementedYet exception, and no ObjectId is
		/// created.
		/// </summary>
		public static ObjectId CreateInstance([In] ObjectId resultingSurfaceId, [In] SubentRef[] crossSections, [In] PathRef[] guideCurves, [In] PathRef pathCurve, [In] LoftOptions loftOptions, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I4)] [In] int[] continuityArray, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R8)] [In] double[] bulgeArray, [MarshalAs(UnmanagedType.U1)] [In] bool bEnable)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// The values 1, 2, 4 and 8 each occupy a distinct single bit; EndCrossSection gets 2 by
		/// following StartCrossSection = 1, and StartGuide is then set to 4 explicitly.
		/// </summary>
		public enum ProfileType
		{
			StartCrossSection = 1,
			EndCrossSection,
			StartGuide = 4,
			EndGuide = 8
		}
	}
}
