using System;

namespace DraveVia {
  public partial class DCM2 : IDisposable, ILoggableProduct {
    /// <summary>
    /// Macro replacement of the data in a line or curve
    /// </summary>
    /// <param name="sgn">Underlying object (either DCMline2d or DCMline3d)</param>
    /// <param name="spline_data">BSData structure with the data</param>
    public BSStatus ReplaceSpline(object sgn, ref BSData spline_data) {
      Logger.FunctionEnter(this, ReplaceSplineMethod, sgn, spline_data);

      // Check that the ds and the object are valid
      IntPtr nsgn = Translator.PointerOf(sgn);

      BSStatus status;
      // The prepared struct refers to arrays owned by this scope, so the native call has to stay
      // inside the using block. Once the block ends, those arrays are disposed.
      using (var disposable_spline_data = new DisposableBSDataArrays())
        // Check that the array lengths without modifying the struct and prepare spline_data
        if (spline_data.TryPreparePopulatedStruct(disposable_spline_data, Translator))
          // Call the function
          status = DCM_replace_spline(ds, nsgn, ref spline_data.native);
        else status = BSStatus.BadData;

      // Return the value of the function
      Logger.FunctionLeave(this, ReplaceSplineMethod, status, sgn, spline_data);
      return status;
    }

    /// <summary>
    /// Extract the spline data of a curve or line
    /// </summary>
    /// <param name="sgn">Curve or line object</param>
    /// <param name="spline_data">Spline data structure with at maximum the space to hold the enquired data</param>
    /// <returns>Error status</returns>
    public BSStatus EnquireSpline(object sgn, ref BSData spline_data) {
      Logger.FunctionEnter(this, EnquireSplineMethod, sgn, spline_data);
      // Check that the pointer is valid, convert to DCM2 pointer
      IntPtr nsgn = Translator.PointerOf(sgn);

      // First call with basic mask for count enquiry
      spline_data.SetBasicMask();
      // The first call uses the basic mask, so only counts come back. They size the arrays for the
      // second call.
      BSStatus status = DCM_enquire_spline(ds, nsgn, ref spline_data.native);
      // If the count enquiry fails, no arrays are prepared and its status is returned as is.
      if (status == BSStatus.BSok) {
        // Clearing the mask makes the second call ask for the full data rather than just counts.
        spline_data.ResetMask();
        // The arrays are sized from the counts returned by the first call. They are disposed when
        // this block ends, so CopyToManaged has to run inside it.
        using (var disposable_spline_data = new DisposableBSDataArrays()) {
          // Check the array lengths if available and prepare spline_data for data enquiry
          if (spline_data.TryPrepareEmptyStruct(disposable_spline_data, Translator)) {
            // and get the data

            status = DCM_enquire_spline(ds, nsgn, ref spline_data.native);
            // This copy runs whatever status the second enquiry returned.
            spline_data.CopyToManaged(disposable_spline_data);
          }
          else status = BSStatus.BadData;
        }
      }
      Logger.FunctionLeave(this, EnquireSplineMethod, status, sgn, spline_data);
      return status;
    }

    /// <summary>
    /// Apply a transformation to the data in a line or curve
    /// </summary>
    /// <param name="sgn">Underlying object (either DCMline2d or DCMline3d)</param>
    /// <param name="mat">Array holding the transformation matrix for UM coordinates</param>
    public BSStatus TransformSpline(object sgn, double[] mat) {
      Logger.FunctionEnter(this, TransformSplineMethod, sgn, mat);
      BSStatus status;
      // Only a 9-element (3x3) matrix is passed to the solver. Any other length returns BadData
      // without calling it. A null mat throws before the leave log is written.
      if (mat.Length == 9)
        status = DCM_transform_spline(ds, Translator.PointerOf(sgn), mat);
      else
        status = BSStatus.BadData;

      Logger.FunctionLeave(this, TransformSplineMethod, status, sgn, mat);
      return status;
    }

    /// <summary>
    /// Get the parameter limits of a line or curve
    /// </summary>
    /// <param name="sgn">DCMline2d or DCMline3D object</param>
    /// <param name="min">The minimum u parameter</param>
    /// <param name="max">The maximum u parameter</param>
    public unsafe BSStatus SplineParameterLimits(object sgn, out double min, out double max) {
      Logger.FunctionEnter(this, SplineParameterLimitsMethod, sgn);
      double min_out = 0;
      double max_out = 0;
      // Both outputs start at zero, so they have defined values whatever status the solver
      // returns.
      BSStatus status = DCM_spline_parameter_limits(ds, Translator.PointerOf(sgn), ref min_out, ref max_out);
      // The result is written to an output only when that output's address is non-null.
      fixed (double* m = &min) if ((IntPtr)m != IntPtr.Zero) min = min_out;
      fixed (double* m = &max) if ((IntPtr)m != IntPtr.Zero) max = max_out;
      Logger.FunctionLeave(this, SplineParameterLimitsMethod, status, sgn, min_out, max_out);
      return status;
    }

    /// <summary>
    /// Evaluate a line or curve at a specific parameter value
    /// </summary>
    /// <param name="sgn">DCMline2d or DCMline3D object</param>
    /// <param name="t">Parameter value</param>
    /// <param name="side">Continuity side</param>
    /// <param name="c_array">Output coordinates</param>
    public BSStatus SplineEvaluator(object sgn, double t, int n_der, DiscontinuitySide side, out double[] c_array) {
      Logger.FunctionEnter(this, SplineEvaluatorMethod, sgn, t, n_der, side);
      // Each derivative order up to n_der gives two coordinates. For example, n_der = 2 gives (1 +
      // 2) << 1 = 6 doubles: the point, then the first and second derivatives, each as two values.
      c_array = new double[(1 + n_der) << 1];
      BSStatus status = DCM_spline_evaluator(ds, Translator.PointerOf(sgn), t, n_der, side, c_array);
      Logger.FunctionLeave(this, SplineEvaluatorMethod, status, sgn, t, n_der, side, c_array);
      return status;
    }

    /// <summary>
    /// Enquire the discontinuities of a degree higher than the parameter
    /// </summary>
    /// <param name="sgn">DCMline2d or DCMline3D object</param>
    /// <param name="nth_der">Derivative differences lower than this value will count as discontinuities.</param>
    /// <param name="discons">Doubles array with the discontinuities. Null when there was an error (e.g. the number of discontinuities was zero)</param>
    /// <returns>The enquiry status is returned. When the status is SubsPending or RejectedChk there's nothing to worry about.</returns>
    public BSStatus SplineDiscontinuities(object sgn, int nth_der, out double[] discons) {
      Logger.FunctionEnter(this, SplineDiscontinuitiesMethod, sgn, nth_der);
      IntPtr s = Translator.PointerOf(sgn);
      discons = null;
      int n_discons;
      // Passing a null array asks only for the count of discontinuities.
      BSStatus status = DCM_spline_discontinuities(ds, s, nth_der, out n_discons, null);
      if (status == BSStatus.BSok) {
        // A count of zero with BSok gives an empty array, not null.
        discons = new double[n_discons];
        status = DCM_spline_discontinuities(ds, s, nth_der, out n_discons, discons);
        // On a failed second call the output is reset, so callers never get a partly filled array.
        if (status != BSStatus.BSok) discons = null;
      }
      Logger.FunctionLeave(this, SplineDiscontinuitiesMethod, status, sgn, nth_der, discons);
      return status;
    }

    /// <summary>
    /// Add a vertex to a DCManaged topology struct
    /// </summary>
    public bool AddV(object av) {
      Logger.FunctionEnter(this, AddVMethod, av);
      IntPtr nav = Translator.AddObject(av);
      // The native pointer returned by the solver is recorded against the managed vertex. The
      // result tells whether that succeeded.
      bool status = Translator.AddDCM2Ptr(DCM_add_v(ds, nav), nav, ChangeVPtr, this);
      Logger.FunctionLeave(this, AddVMethod, status, av);
      return status;
    }

    /// <summary>
    /// Add a vertex to a DCManaged topology struct with a given user data object
    /// </summary>
    public bool AddVD(object av, object dn) {
      Logger.FunctionEnter(this, AddVDMethod, av, dn);
      IntPtr ndn = Translator.PointerOf(dn);
      IntPtr nav = Translator.AddObject(av);
      bool status = Translator.AddDCM2Ptr(DCM_add_vd(ds, nav, ndn), nav, ChangeVPtr, this);
      Logger.FunctionLeave(this, AddVDMethod, status, av, dn);
      return status;
    }

    /// <summary>
    /// Add a vertex to a DCManaged topology struct with internal memory management. The vertex is initialised with a given user data object.
    /// </summary>
    public object AddVD(object dn) {
      Logger.FunctionEnter(this, AddVDMethod2, dn);
      IntPtr ndn = Translator.PointerOf(dn);
      // Passing IntPtr.Zero as the vertex pointer lets the solver create the vertex itself, with
      // no caller-supplied object.
      IntPtr nav = DCM_add_vd(ds, IntPtr.Zero, ndn);
      // A zero result means the solver did not add the vertex. Null is returned and nothing is
      // registered.
      if (nav == IntPtr.Zero) {
        Logger.FunctionLeave(this, AddVDMethod2, null, dn);
        return null;
      }
      // A plain new object stands for the vertex the solver created. It is mapped to the native
      // pointer so later calls can find it.
      object av = new object();
      Translator.AddDCM2InternalObject(av, nav, null, this);
      Logger.FunctionLeave(this, AddVDMethod2, av, dn);
      return av;
    }

    /// <summary>
    /// Add a vertex to a DCManaged topology struct with a given register object.
    /// </summary>
    public bool AddVR(object av, object rn) {
      Logger.FunctionEnter(this, AddVRMethod, av, rn);
      IntPtr nrn = Translator.PointerOf(rn);
      IntPtr nav = Translator.AddObject(av);
      bool status = Translator.AddDCM2Ptr(DCM_add_vr(ds, nav, nrn), nav, ChangeVPtr, this);
      Logger.FunctionLeave(this, AddVRMethod, status, av, rn);
      return status;
    }

    /// <summary>
    /// Add a region object to the DCManaged topology struct 
    /// </summary>
    public bool AddE(object ae) {
      Logger.FunctionEnter(this, AddEMethod, ae);
      IntPtr nae = Translator.AddObject(ae);
      bool status = Translator.AddDCM2Ptr(DCM_add_e(ds, nae), nae, ChangeEPtr, this);
      Logger.FunctionLeave(this, AddEMethod, status, ae);
      return status;
    }

    /// <summary>
    /// Add a region object to the DCManaged topology struct with internal memory management.
    /// </summary>
    public object AddE(double c) {
      Logger.FunctionEnter(this, AddEMethod2, c);
      // The solver creates the region from the value alone. A zero pointer means it was not added.
      IntPtr ne = DCM_add_e_value(ds, c);
      // On failure, null is returned and no managed object is registered.
      if (ne == IntPtr.Zero) {
        Logger.FunctionLeave(this, AddEMethod2, null, c);
        return null;
      }
      // A plain new object stands for the region the solver created, mapped to the native pointer.
      object e = new object();
      Translator.AddDCM2InternalObject(e, ne, null, this);
      Logger.FunctionLeave(this, AddEMethod2, e, c);
      return e;
    }

    /// <summary>
    /// Add a region object to the DCManaged topology struct with a given value.
    /// </summary>
    public bool AddE(object ae, double c) {
      Logger.FunctionEnter(this, AddEMethod3, ae, c);
      IntPtr nae = Translator.AddObject(ae);
      bool status = Translator.AddDCM2Ptr(DCM_add_e_pointer_value(ds, nae, c), nae, ChangeEPtr, this);
      Logger.FunctionLeave(this, AddEMethod3, status, ae, c);
      return status;
    }

    /// <summary>
    /// Add a region to the faces table in a DCManaged struct
    /// </summary>
    public bool AddVToE(object ac, object en, object vn) {
      Logger.FunctionEnter(this, AddVToEMethod, ac, en, vn);
      IntPtr nac = Translator.PointerOf(ac);
      // A non-null ac that has no pointer yet is registered here, so the solver gets a pointer for
      // it.
      bool added = ac != null && nac == IntPtr.Zero;
      if (added) nac = Translator.AddObject(ac);
      IntPtr nen = Translator.PointerOf(en);
      IntPtr nvn = Translator.PointerOf(vn);
      if (Cast(DCM_add_v_to_e(ds, nac, nen, nvn)))
        Logger.FunctionLeave(this, AddVToEMethod, true, ac, en, vn);
      else {
        // When the solver rejects the link, a pointer added for ac above is removed from the
        // translator again.
        if (added) Translator.Remove(nac);
        Logger.FunctionLeave(this, AddVToEMethod, false, ac, en, vn);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Add a region to the faces table in the DCManaged structure, with internal memory management. The region class is set to nothing.
    /// </summary>
    public bool AddVToE(object en, object vn) {
      Logger.FunctionEnter(this, AddVToEMethod2, en, vn);
      IntPtr nen = Translator.PointerOf(en);
      IntPtr nvn = Translator.PointerOf(vn);
      // IntPtr.Zero is passed in place of a caller-supplied object, so the link carries no user
      // object.
      bool status = Cast(DCM_add_v_to_e(ds, IntPtr.Zero, nen, nvn));
      Logger.FunctionLeave(this, AddVToEMethod2, status, en, vn);
      return status;
    }

    /// <summary>
    /// Add a region to the faces table in a DCManaged struct
    /// </summary>
    public bool AddVToE(double cf, object en, object vn) {
      Logger.FunctionEnter(this, AddVToEMethod3, cf, en, vn);
      IntPtr nen = Translator.PointerOf(en);
      IntPtr nvn = Translator.PointerOf(vn);
      // The value cf is passed to the solver in place of an object pointer.
      bool status = Cast(DCM_add_v_to_e_value(ds, cf, nen, nvn));
      Logger.FunctionLeave(this, AddVToEMethod3, status, cf, en, vn);
      return status;
    }

    /// <summary>
    /// Add a line to the edges table in a DCManaged struct
    /// </summary>
    public bool AddGToE(object en, object gn) {
      Logger.FunctionEnter(this, AddGToEMethod, en, gn);
      IntPtr nen = Translator.PointerOf(en);
      IntPtr ngn = Translator.PointerOf(gn);
      // The link is always added without a caller-supplied object.
      bool status = Cast(DCM_add_g_to_e(ds, IntPtr.Zero, nen, ngn));
      Logger.FunctionLeave(this, AddGToEMethod, status, en, gn);
      return status;
    }

    /// <summary>
    /// Add a coedge to the coedge table of a DCManaged struct
    /// </summary>
    public bool AddPToE(object ac, object en, object pn) {
      Logger.FunctionEnter(this, AddPToEMethod, ac, en, pn);
      IntPtr nac = Translator.PointerOf(ac);
      // A non-null ac that has no pointer yet is registered, so the solver receives a pointer for
      // it.
      bool added = ac != null && nac == IntPtr.Zero;
      if (added) {
        nac = Translator.AddObject(ac);
      }
      IntPtr nen = Translator.PointerOf(en);
      IntPtr nvn = Translator.PointerOf(pn);
      if (Cast(DCM_add_p_to_e(ds, nac, nen, nvn))) {
        Logger.FunctionLeave(this, AddPToEMethod, true, ac, en, pn);
      }
      else {
        // When the solver rejects the coedge, a pointer added for ac above is removed from the
        // translator again.
        if (added) Translator.Remove(nac);
        Logger.FunctionLeave(this, AddPToEMethod, false, ac, en, pn);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Add a coedge without usage data to the coedge table of a DCManaged struct, with internal memory management.
    /// </summary>
    public bool AddPToE(object en, object pn) {
      Logger.FunctionEnter(this, AddPToEMethod2, en, pn);
      IntPtr nen = Translator.PointerOf(en);
      IntPtr npn = Translator.PointerOf(pn);
      // IntPtr.Zero is passed in place of a caller-supplied object, so the coedge carries no user
      // object.
      bool status = Cast(DCM_add_p_to_e(ds, IntPtr.Zero, nen, npn));
      Logger.FunctionLeave(this, AddPToEMethod2, status, en, pn);
      return status;
    }
  }
}
