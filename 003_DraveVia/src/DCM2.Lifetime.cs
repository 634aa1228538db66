using System;
using System.Runtime.InteropServices;

namespace DraveVia
{
	public partial class DCM2
	{
		internal readonly Translator Translator = new Translator();

		private const string ReplaceSplineMethod = "ReplaceSpline", EnquireSplineMethod = "EnquireSpline",
			TransformSplineMethod = "TransformSpline", SplineParameterLimitsMethod = "SplineParameterLimits",
			SplineEvaluatorMethod = "SplineEvaluator", SplineDiscontinuitiesMethod = "SplineDiscontinuities",
			AddGMethod = "AddG", AddVMethod = "AddV", AddVDMethod = "AddVD(av, dn)", AddVDMethod2 = "AddVD(dn)",
			AddVRMethod = "AddVR", AddEMethod = "AddE(ae)", AddEMethod2 = "AddE(c)", AddEMethod3 = "AddE(ae, c)",
			AddVToEMethod = "AddVToE(ac, en, vn)", AddVToEMethod2 = "AddVToE(en, vn)", AddVToEMethod3 = "AddVToE(cf, en, vn)",
			AddGToEMethod = "AddGToE", AddPToEMethod = "AddPToE(ac, en, pn)", AddPToEMethod2 = "AddPToE(en, pn)";

		/// <summary>
		/// The licence callback handed to the solver, kept for the object's life like the other callbacks.
		/// </summary>
		private LicenseMessageDelegate fLicenseMessageDelegate;

		/// <summary>
		/// Registers the solver's licence check, keeping its message in LicenseMessage, and creates the
		/// native solver instance that this object wraps (none when the solver is not licensed).
		/// </summary>
		public DCM2()
		{
			fLicenseMessageDelegate = (license_ok, message) => LicenseMessage = message;
			DCM2_license(Marshal.GetFunctionPointerForDelegate(fLicenseMessageDelegate));
			ds = DCM_dimension_system1(IntPtr.Zero);
		}

		/// <summary>
		/// Deletes the native solver instance; a second call does nothing.
		/// </summary>
		public void Dispose()
		{
			if (ds.handle == IntPtr.Zero) return;
			DCM_delete_dimension_system(ds);
			ds = default(Container);
		}

		/// <summary>
		/// Add a geometry node (a line or curve, whose spline data ReplaceSpline gives) to the DCManaged struct
		/// </summary>
		public bool AddG(object ag)
		{
			Logger.FunctionEnter(this, AddGMethod, ag);
			IntPtr nag = Translator.AddObject(ag);
			bool status = Translator.AddDCM2Ptr(DCM_add_g(ds, nag), nag, ChangeGPtr, this);
			Logger.FunctionLeave(this, AddGMethod, status, ag);
			return status;
		}

		private static bool Cast(Logical value)
		{
			return value == Logical.True;
		}
	}
}
