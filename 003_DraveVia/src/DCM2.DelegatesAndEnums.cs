/*
 * Declares the callback signatures and value sets that DCM2 uses where it meets native code. Each
 * internal Cdecl delegate at the top has a public counterpart further down with the same parameter
 * order, but with object in place of each nint handle. For example,
 * DCM_scaling_centre_internal_delegate pairs with ScalingCentreDelegate. Plain enums take implicit
 * values counting from 0, so their declaration order is their numeric encoding. The [Flags] enums
 * use one bit per member so that members can be OR-ed together. The last three delegates are raw
 * pointer signatures shaped like the LAPACK routines dgels, dgesdd and dgesv.
 */
using System;
using System.Runtime.InteropServices;

namespace DraveVia
{
	public partial class DCM2 : IDisposable, ILoggableProduct
	{
		/// <summary>
		/// Cdecl makes a function pointer created from this delegate use the C calling convention,
		/// where the caller cleans the stack. Every delegate here that native code calls carries
		/// the same attribute. The returned ScalingCentreReturn crosses as an int: Origin is 0,
		/// Default is 1 and Specified is 2. The out nint hands a handle back in the slot where
		/// ScalingCentreDelegate hands back an object.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate DCM2.ScalingCentreReturn DCM_scaling_centre_internal_delegate(nint ag, out nint gn);
		/// <summary>
		/// A bare native pointer carries no length, so SizeConst = 2 fixes the array at two
		/// doubles. With [Out], whatever the callee writes into those two slots is copied back to
		/// the caller's buffer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate DCM2.ScalingDirectionReturn DCM_scaling_direction_internal_delegate(nint ag, [Out] [MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] double[] dir);
		/// <summary>
		/// The value comes first and the handle second, matching SetMajorRadiusDelegate,
		/// SetMinorRadiusDelegate and SetRadiusDelegate below. Swapping the order here alone would
		/// misread the arguments.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_set_major_radius_internal_delegate(double maj, nint ag);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_set_minor_radius_internal_delegate(double min, nint ag);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_set_radius_internal_delegate(double rad, nint uid);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_spline_changed_internal_delegate(nint ag);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_spline_status_internal_delegate(nint ag);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_spline_update_internal_delegate(nint ag, DCM2.BSDataMask m);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate DCM2.TanAlignment DCM_tangent_alignment_internal_delegate(nint ad);
		/// <summary>
		/// SizeConst = 9 makes mat exactly nine doubles, the size of a 3×3 block. A managed array
		/// of another length does not match what the native side reads or writes.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_transform_internal_delegate([MarshalAs(UnmanagedType.LPArray, SizeConst = 9)] double[] mat, nint uid);
		/// <summary>
		/// Unlike DCM_transform_internal_delegate, this signature puts the nine-element matrix
		/// last, after the two handles. TransformDelegate and UpdateCopyTransformDelegate keep the
		/// same two orders.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_update_copy_transform_internal_delegate(nint copy_g, nint parent_g, [MarshalAs(UnmanagedType.LPArray, SizeConst = 9)] double[] mat);
		/// <summary>
		/// mask is an OffsetDataMask, so several change bits can arrive at once. For example,
		/// SideChanged | DistChanged arrives as 3.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_update_offset_data_internal_delegate(nint off_g, nint parent_g, DCM2.OffsetSide o_side, double offset, DCM2.OffsetDataMask mask);
		/// <summary>
		/// The old status comes before the new one, both as GNodeStatus integers. Reordering
		/// GNodeStatus members would change what the native side's numbers decode to.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_v_status_internal_delegate(DCM2.GNodeStatus old_status, DCM2.GNodeStatus new_status, nint ag);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate DCM2.TransformBias DCM_v_transform_bias_internal_delegate(nint ag, out double weight);
		/// <summary>
		/// Returns a VariableAngleReturn (Keep 0, Value 1) and delivers the number through the out
		/// parameter. DCM_variable_start_value_internal_delegate returns its double directly
		/// instead.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate DCM2.VariableAngleReturn DCM_variable_angle_value_internal_delegate(nint av, out double val);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate DCM2.VarDistSign DCM_variable_dist_start_sign_internal_delegate(nint av);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_variable_new_value_internal_delegate(double val, nint av);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate double DCM_variable_start_value_internal_delegate(nint av);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void DCM_winding_angle_new_value_internal_delegate(double val, nint ad);
		/// <summary>
		/// This signature returns the two-member Logical enum (False 0, True 1), while its public
		/// counterpart WindingAngleStartValueDelegate returns bool. The result therefore crosses
		/// the native boundary as a plain enum integer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate DCM2.Logical DCM_winding_angle_start_value_internal_delegate(out double val, nint ad);

		/// <summary>
		/// The public delegates from here on take object where the internal ones take nint. Any out
		/// double[] parameter leaves allocation of the array to the callback.
		/// </summary>
		public delegate DCM2.Alignment DDAlignmentDelegate(object ad);

		/// <summary>
		/// Implicit values run from Unknown 0 to Solved 11. NotChanged is 10 here but 9 in
		/// GNodeStatus, so casting between the two enums by number does not map members by name.
		/// </summary>
		public enum DNodeStatus
		{
			Unknown,
			BetweenFixed,
			BetweenSetMembers,
			OverDefined,
			NonAlgebraic,
			NotConsistent,
			NotConsistentDimensions,
			NotConsistentOther,
			NotConsistentUnknown,
			NotSolved,
			NotChanged,
			Solved
		}

		public enum DOFInfoType
		{
			NoInfo,
			RotCentre,
			TransDirection,
			TransInstDirection,
			TransAround,
			TransFreeDirection,
			RotFreeCentre,
			FreePosition
		}

		public enum DOFResultStatus
		{
			NotEvaluated,
			Unknown,
			Success
		}

		/// <summary>
		/// NonRigid is 0, so default(DRigidity) is NonRigid.
		/// </summary>
		public enum DRigidity
		{
			NonRigid,
			Rigid
		}

		public delegate void DSatisfiedStatusDelegate(DCM2.SatisfiedStatus status, object ad);
		public delegate void DStatusDelegate(DCM2.DNodeStatus old_status, DCM2.DNodeStatus new_status, object ad);

		/// <summary>
		/// DType has 37 members with implicit values: Distance is 0, EqualRadius is 12, and
		/// EqualCurvatureDerivative is 36. New members must go at the end, or every later value
		/// shifts.
		/// </summary>
		public enum DType
		{
			Distance,
			Angle,
			Concentric,
			Radius,
			Parallel,
			Perpendicular,
			Coincident,
			Tangent,
			Identical,
			Symmetric,
			MajorRadius,
			MinorRadius,
			EqualRadius,
			EqualDistance,
			Midpoint,
			Dependence,
			Patterned,
			EqualParameter,
			Normal,
			EqualDirection,
			EqualCurvature,
			EqualFirstDerivative,
			EqualSecondDerivative,
			Offset,
			SimpleDependence,
			CurveLength,
			Patterned2D,
			PatternValue,
			Pattern2DValue1,
			Pattern2DValue2,
			EqualRelativeTransform,
			ArcLength,
			LockWhole,
			LockCentre,
			LockDirection,
			ConicRho,
			EqualCurvatureDerivative
		}

		/// <summary>
		/// IntegrationDebugMessageDelegate carries the same three values plus the DCM2 instance
		/// they came from.
		/// </summary>
		public delegate void DebugMessageDelegate(DCM2.DebugMessageType type, string message, string details);

		public enum DebugMessageType
		{
			UnregisteredFrustumFunction,
			HiddenFunction,
			InvalidArgument
		}

		/// <summary>
		/// Deduced types arrive either as one object array or, in the two delegates below, as a
		/// fixed count of node parameters.
		/// </summary>
		public delegate void DeducedClassDelegate(DCM2.DType type, object[] ag_array);
		public delegate void DeducedConstraint4Delegate(DCM2.DType type, object gn1, object gn2, object gn3, object gn4);
		/// <summary>
		/// Three nodes are paired with two point arrays and two doubles, and the array lengths are
		/// not fixed by this signature.
		/// </summary>
		public delegate void DeducedConstraintDelegate(DCM2.DType type, object gn1, object gn2, object gn3, double[] hpt1, double[] hpt2, double hpar1, double hpar2);

		public enum DiamondType
		{
			Default,
			Lines,
			Points
		}

		public delegate DCM2.Alignment DimensionAlignmentDelegate(object ag);
		/// <summary>
		/// The two HalfSpace arguments are passed by ref, so the callback can overwrite either
		/// value in place. Leaving a value unchanged keeps what the caller passed in.
		/// </summary>
		public delegate void DimensionHalfSpaceDelegate(object ad, object ag1, object ag2, ref DCM2.HalfSpace hs1, ref DCM2.HalfSpace hs2);
		public delegate double DimensionParameterDelegate(object ad, object ag);
		public delegate void DimensionParameterUpdateDelegate(double hpar, object ad, object ag);
		public delegate void DimensionParametersDelegate(object ad, out double[] t);
		public delegate void DimensionParametersUpdateDelegate(object ad, double[] t);
		/// <summary>
		/// The bool result is separate from the out array, so hpt must still be assigned on every
		/// path even when the callback returns false.
		/// </summary>
		public delegate bool DimensionPointDelegate(out double[] hpt, object ad, object ag);
		public delegate void DimensionPointUpdateDelegate(double[] hpt, object ad, object ag);
		public delegate DCM2.DRigidity DimensionRigidDelegate(object ad);
		public delegate DCM2.DType DimensionTypeDelegate(object obj);
		public delegate double DimensionValueDelegate(object obj);
		/// <summary>
		/// The DirectedType result comes with two out values, a direction array and a node. Both
		/// must be assigned before the callback returns, whatever the result.
		/// </summary>
		public delegate DCM2.DirectedType DirectedDistanceDelegate(object ad, out double[] dir, out object gn);

		public enum DirectedType
		{
			NotDirected,
			FixedDirection,
			PerpendicularToLine,
			ParallelToLine
		}

		/// <summary>
		/// Lower is 0 and Upper is 1 here. PNDisconSide below uses the opposite order.
		/// </summary>
		public enum DiscontinuitySide
		{
			Lower,
			Upper
		}

		public enum DosStatus
		{
			Succeeded,
			ModelNotSatisfied,
			Aborted,
			Failed,
			Unknown
		}

		public enum DraggingOption
		{
			Possible,
			Specific
		}

		public enum DraggingResult
		{
			Succeeded,
			Failed
		}

		public enum DraggingTransformation
		{
			General,
			Translation,
			Radius,
			MajorRadius,
			MinorRadius,
			OffsetDistance,
			ScaleFactor
		}

		/// <summary>
		/// Equal, Opposite and Current have values 0, 1 and 2, the same as the first three
		/// TanAlignment members.
		/// </summary>
		public enum EDAlignment
		{
			Equal,
			Opposite,
			Current
		}

		public delegate void ESatisfiedStatusDelegate(DCM2.SatisfiedStatus status, object ae);
		public delegate void EStatusDelegate(DCM2.DNodeStatus old_status, DCM2.DNodeStatus new_status, object ae);

		public enum EType
		{
			LinearEquation,
			NonLinearEquation,
			Inequality,
			RigidLinearEquation,
			RigidLinearInequality
		}

		public delegate void EllipseCenterDelegate(out double[] pt, object ag);
		public delegate DCM2.EllipseParameter EllipseDimensionParameterDelegate(object ad, object ag, out double t);
		public delegate void EllipseDirectionDelegate(out double[] dir, object ag);
		public delegate double EllipseMajorRadiusDelegate(object ag);
		public delegate double EllipseMinorRadiusDelegate(object ag);

		public enum EllipseParameter
		{
			Parameter,
			Vector
		}

		public delegate DCM2.EDAlignment EqualDerivativeAlignmentDelegate(object ad);
		public delegate DCM2.EqualDistanceParameter EqualDistanceDimensionParameterDelegate(object ad, object agthis, object agother, out double hpar);
		public delegate void EqualDistanceDimensionParameterUpdateDelegate(double hpar, object ad, object agthis, object agother);
		public delegate bool EqualDistanceDimensionPointDelegate(out double[] hpt, object ad, object agthis, object agother);
		public delegate void EqualDistanceDimensionPointUpdateDelegate(double[] hpt, object ad, object agthis, object agother);
		/// <summary>
		/// The signature is identical to DimensionHalfSpaceDelegate, but C# treats distinct
		/// delegate types as incompatible. A method group fits either one, while an instance of one
		/// cannot be assigned to the other.
		/// </summary>
		public delegate void EqualDistanceHalfSpaceDelegate(object ad, object ag1, object ag2, ref DCM2.HalfSpace hs1, ref DCM2.HalfSpace hs2);

		public enum EqualDistanceParameter
		{
			Parameter,
			Vector
		}

		public delegate double EquationCoefficientValueDelegate(object ae, object av, object ac);
		public delegate double EquationConstantValueDelegate(object ae);
		public delegate DCM2.EquationStatus EquationDerivativeValueDelegate(object ae, object av, object ac, out double df);
		/// <summary>
		/// The signature is the same as EquationDerivativeValueDelegate, and it is a separate type
		/// for the same reason as above.
		/// </summary>
		public delegate DCM2.EquationStatus EquationPNodeDerivativeValueDelegate(object ae, object av, object ac, out double df);
		public delegate DCM2.EquationStatus EquationResidualDelegate(object ae, out double residual_value);

		/// <summary>
		/// OK is 0, so default(EquationStatus) reads as OK.
		/// </summary>
		public enum EquationStatus
		{
			OK,
			Fail
		}

		public delegate DCM2.EType EquationTypeDelegate(object ae);
		public delegate void ErasedNodeDelegate(DCM2.NodeType type, object obj);

		public enum EvaluatedOutcome
		{
			Fully,
			Partially,
			None
		}

		public enum EvaluationType
		{
			FullEval,
			PartiallyIncrementalEval,
			FullyIncrementalEval,
			EvalAborted,
			NotEval
		}

		public enum FOutcome
		{
			OK,
			Error,
			NotImplemented,
			NotRegistered
		}

		public delegate DCM2.GType GIdentifyDelegate(object obj);

		/// <summary>
		/// Implicit values run from Unknown 0 to UnderDefined 11. PStatusDelegate and
		/// VStatusDelegate reuse this enum for their own status changes.
		/// </summary>
		public enum GNodeStatus
		{
			Unknown,
			Fixed,
			Frozen,
			OverDefined,
			NonAlgebraic,
			NotConsistent,
			NotConsistentDimensions,
			NotConsistentOther,
			NotConsistentUnknown,
			NotChanged,
			WellDefined,
			UnderDefined
		}

		public delegate void GStatusDelegate(DCM2.GNodeStatus old_status, DCM2.GNodeStatus new_status, object ag);
		public delegate DCM2.TransformBias GTransformBiasDelegate(object ag, out double weight);

		/// <summary>
		/// Point is 0 and Set is 10. Members are matched by their position.
		/// </summary>
		public enum GType
		{
			Point,
			Line,
			Circle,
			Ellipse,
			Parametric,
			Spline,
			Conic,
			ScalableSet,
			UniScalableSet,
			BiScalableSet,
			Set
		}

		/// <summary>
		/// NotSpecified is 0, so default(HalfSpace) and any uninitialised field read as
		/// NotSpecified.
		/// </summary>
		public enum HalfSpace
		{
			NotSpecified,
			Left,
			Right
		}

		/// <summary>
		/// The bool result and the out value come separately, so the out must be assigned even when
		/// false is returned.
		/// </summary>
		public delegate bool InequalityMaximumDelegate(out double max, object ae);
		public delegate bool InequalityMinimumDelegate(out double min, object ae);
		public delegate void IntegrationDebugMessageDelegate(DCM2 dcm, DCM2.DebugMessageType type, string message, string details);

		/// <summary>
		/// Off is 0, so HasFlag(JournalOptions.Off) is true for every value. Test for no options
		/// with == Off instead. On | Xmit is 3, and FlushOff is the highest bit at 64.
		/// </summary>
		[Flags]
		public enum JournalOptions
		{
			Off = 0,
			On = 1,
			Xmit = 2,
			XmitInc = 4,
			XmitStart = 8,
			FruOff = 16,
			MathsFruOn = 32,
			FlushOff = 64
		}

		/// <summary>
		/// As a struct, this type defaults to sequential layout, so the field order is the memory
		/// layout a native callee fills through MathsGetVersionDelegate. The last four fields are
		/// pointer-sized raw values that are not interpreted in this type.
		/// </summary>
		public struct LAPACKVersionInfo
		{
			public int major_version;
			public int minor_version;
			public int build_number;
			public nint product_status;
			public nint product;
			public nint build;
			public nint processor;
		}

		/// <summary>
		/// This delegate is private and uses Cdecl. Its first argument is a plain int rather than
		/// bool.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void LicenseMessageDelegate(int license_ok, string message);

		public delegate void LineDirectionDelegate(out double[] dir, object obj);
		public delegate void LinePointDelegate(out double[] pt, object obj);

		/// <summary>
		/// False is 0 and True is 1. Being internal, Logical appears only in the native-facing
		/// signatures, such as the winding-angle start value.
		/// </summary>
		internal enum Logical
		{
			False,
			True
		}

		public enum MAndEOutcome
		{
			Solved,
			SolvedExactly,
			Failed,
			Aborted
		}

		/// <summary>
		/// The struct is passed by ref, so the callee writes its fields directly into the caller's
		/// LAPACKVersionInfo.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void MathsGetVersionDelegate(ref DCM2.LAPACKVersionInfo v);

		public enum MeasuredStatus
		{
			UnsupportedType,
			CannotMeasure,
			Measured
		}

		public delegate void NewUnderdefinedStatusDelegate(DCM2.UnderdefinedGStatus old_status, DCM2.UnderdefinedGStatus new_status, object ag);

		public enum NodeType
		{
			G,
			D,
			R,
			E,
			V,
			P
		}

		/// <summary>
		/// There is no zero member, so a mask with no bits set has no name and formats as "0".
		/// SideChanged | ParentChanged is 5.
		/// </summary>
		[Flags]
		public enum OffsetDataMask
		{
			SideChanged = 1,
			DistChanged = 2,
			ParentChanged = 4
		}

		public delegate double OffsetDistanceDelegate(object off_g, object parent_g);
		public delegate DCM2.OffsetSide OffsetOrientationDelegate(object off_g, object parent_g);

		public enum OffsetSide
		{
			Left,
			Right,
			Inside,
			Outside
		}

		/// <summary>
		/// Option is a plain enum, so each setting is a pair of separate values, not a bit.
		/// CacheFrustumOff is 0 and CacheFrustumOn is 1.
		/// </summary>
		public enum Option
		{
			CacheFrustumOff,
			CacheFrustumOn,
			AnalyseUnsolvedOff,
			AnalyseUnsolvedOn,
			AnalyseOverdefinedOff,
			AnalyseOverdefinedOn,
			SolveNonAlgebraicOff,
			SolveNonAlgebraicOn,
			/// <summary>
			/// The order is reversed here: AbortOn is 8 and AbortOff is 9. Adding 1 to an Off
			/// member does not give its On member for this pair or the others that list On first.
			/// </summary>
			AbortOn,
			AbortOff,
			AllowZeroRadiusOff,
			AllowZeroRadiusOn,
			Status400,
			Status410,
			Status420,
			StatusCurrent,
			EvalResolveNotConsistentOff,
			EvalResolveNotConsistentOn,
			DragResolveNotConsistentOff,
			DragResolveNotConsistentOn,
			AutoconHelpPointsOff,
			AutoconHelpPointsOn,
			AutoconMinConstraints,
			AutoconMaxConstraints,
			AutoconV49Off,
			AutoconV49On,
			MinimizeHelpParameterChangeOff,
			MinimizeHelpParameterChangeOn,
			AllowCircleInversionOff,
			AllowCircleInversionOffStrict,
			AllowCircleInversionOn,
			/// <summary>
			/// The On value comes before the Off value again, as it does for ChiralityStrict and
			/// InferRigidEquations.
			/// </summary>
			IncrementalHelpPointUpdateOn,
			IncrementalHelpPointUpdateOff,
			ChiralityStrictOn,
			ChiralityStrictOff,
			DragConsistentBehaviourOff,
			DragConsistentBehaviourOn,
			SolveAllOverRigidOff,
			SolveAllOverRigidOn,
			ChainSolvingOff,
			ChainSolvingOn,
			ManageChangingSoftReferencesOff,
			ManageChangingSoftReferencesOn,
			UseWorstPartialStatusOff,
			UseWorstPartialStatusOn,
			/// <summary>
			/// This pair chooses between two behaviours rather than switching one behaviour on and
			/// off.
			/// </summary>
			ScalingCentreOrigin,
			ScalingCentreEnquire,
			UseOpenMPOff,
			UseOpenMPOn,
			AutodimAnglesOne,
			AutodimAnglesBoth,
			AutodimV56Off,
			AutodimV56On,
			IdentifySingularUnderdefinedOff,
			IdentifySingularUnderdefinedOn,
			LargeChangeSolvingOff,
			LargeChangeSolvingOn,
			ModelSatisfiedCheckHelpPointsOff,
			ModelSatisfiedCheckHelpPointsOn,
			/// <summary>
			/// Three level values sit next to each other, so they are the only members here that
			/// are not in pairs.
			/// </summary>
			PreResolveLevel1,
			PreResolveLevel2,
			PreResolveLevel3,
			NormalTranslation,
			NormalRotation,
			DeduceConstraintsLevel1,
			DeduceConstraintsLevel2,
			InferRigidEquationsOn,
			InferRigidEquationsOff,
			VerAutoconEquivClass66,
			VerAutoconEquivClass67,
			VerAutoconEquivClassCurrent
		}

		/// <summary>
		/// Upper is 0 and Lower is 1, the reverse of DiscontinuitySide. A numeric cast between the
		/// two swaps the sides, and Default has no counterpart there.
		/// </summary>
		public enum PNDisconSide
		{
			Upper,
			Lower,
			Default
		}

		public delegate DCM2.PNDisconSide PNodeDisconSideDelegate(object ap);
		public delegate void PStatusDelegate(DCM2.GNodeStatus old_status, DCM2.GNodeStatus new_status, object ap);

		public enum ParaExt
		{
			None,
			Extended
		}

		public enum ParaExtEnd
		{
			Min,
			Max
		}

		public enum ParaExtEndType
		{
			Fixed,
			Variable
		}

		public enum ParaExtStartType
		{
			End,
			Fixed,
			Variable
		}

		public enum ParaExtType
		{
			Custom,
			Linear,
			BSPolynomial
		}

		public delegate void ParametricDirectionDelegate(out double[] dir, object ag);
		/// <summary>
		/// pt, p1 and p2 are passed by ref, so the callback can either fill the caller's arrays or
		/// replace them.
		/// </summary>
		public delegate void ParametricDisconDataDelegate(out double t, ref double[] pt, ref double[] p1, ref double[] p2, object ag, int dcon_indx, DCM2.DiscontinuitySide side);
		/// <summary>
		/// Here the arrays are passed by value. Because arrays are reference types, the callback
		/// writes into the caller's arrays, and assigning a new array would be lost.
		/// </summary>
		public delegate void ParametricEvaluatorDelegate(double[] pt, double[] p1, double[] p2, object ag, double t);
		public delegate DCM2.ParaExt ParametricExtensionDataDelegate(out DCM2.ParaExtType type, out DCM2.ParaExtStartType start_type, out DCM2.ParaExtEndType end_type, object ag, DCM2.ParaExtEnd end);
		public delegate void ParametricExtensionEvaluatorDelegate(ref double[] pt, ref double[] p1, ref double[] p2, object ag, double t, DCM2.ParaExtEnd end);
		public delegate void ParametricExtensionParametersDelegate(out double start_parameter, out double end_parameter, object ag, DCM2.ParaExtEnd end);
		/// <summary>
		/// The upper limit comes first and the lower limit second, which is easy to swap by
		/// mistake.
		/// </summary>
		public delegate bool ParametricLimitsDelegate(out double t_up, out double t_low, object ag);
		public delegate int ParametricNDisconsDelegate(object ag);
		public delegate double ParametricPeriodDelegate(object ag);
		public delegate void ParametricRegenerateDelegate(object ag);
		public delegate bool ParametricUndoRegenerateDelegate(object ag);
		/// <summary>
		/// Both multipliers are out parameters, so the callback must set both before returning.
		/// </summary>
		public delegate void Pattern2DMultipliersDelegate(object ad, object ag1, object ag2, out int m1, out int m2);
		public delegate DCM2.PatternStartValueReturn Pattern2DStartValueDelegate(out double value1, out double value2, object ag);
		public delegate void Pattern2DValueUpdateDelegate(object ag, double v1, double v2);
		public delegate int PatternMultiplierDelegate(object ad, object ag1, object ag2);
		public delegate DCM2.PatternStartValueReturn PatternStartValueDelegate(out double value, object ag);

		/// <summary>
		/// Default is 0, so an unassigned PatternStartValueReturn reads as Default.
		/// </summary>
		public enum PatternStartValueReturn
		{
			Default,
			Specified
		}

		public delegate void PatternValueUpdateDelegate(object ag, double v);
		public delegate void PointPointDelegate(out double[] pt, object obj);
		public delegate void RSatisfiedStatusDelegate(DCM2.SatisfiedStatus status, object ad);
		public delegate DCM2.RelativeTransformTransformReturn RelativeTransformTransformDelegate(out double[] mat, object ag);

		public enum RelativeTransformTransformReturn
		{
			Specified,
			Identity
		}

		/// <summary>
		/// The caller passes its own deduced DiamondType, so a callback can return it unchanged to
		/// accept the deduction.
		/// </summary>
		public delegate DCM2.DiamondType ResolveZeroDiamondDelegate(object al1, object al2, object apt1, object apt2, DCM2.DiamondType deduced);
		public delegate DCM2.FOutcome RunMultipleTasksDelegate(DCM2 dcm, DCM2.TaskManager taskManager);

		/// <summary>
		/// InvalidResolution is 0, so default(SatisfiedStatus) is InvalidResolution, not NotChecked
		/// (5).
		/// </summary>
		public enum SatisfiedStatus
		{
			InvalidResolution,
			NotSatisfied,
			UnsupportedType,
			Satisfied,
			HelpPointsNotSatisfied,
			NotChecked
		}

		public delegate void ScaleTransformDelegate(double sc, object ag);
		public delegate DCM2.ScalingCentreReturn ScalingCentreDelegate(object ag, out object gn);

		public enum ScalingCentreReturn
		{
			Origin,
			Default,
			Specified
		}

		public delegate DCM2.ScalingDirectionReturn ScalingDirectionDelegate(object ag, out double[] dir);

		/// <summary>
		/// Specified is the only member, with value 0, so every value of this type is Specified.
		/// </summary>
		public enum ScalingDirectionReturn
		{
			Specified
		}

		public delegate void SetMajorRadiusDelegate(double maj, object ag);
		public delegate void SetMinorRadiusDelegate(double min, object ag);

		/// <summary>
		/// OKChange is 0 and OKNoChange is 1. Both are below InvalidKey (2), so a check for &lt;
		/// InvalidKey accepts both outcomes.
		/// </summary>
		public enum SetOptionReturn
		{
			OKChange,
			OKNoChange,
			InvalidKey,
			InvalidValue,
			Error
		}

		public delegate void SetRadiusDelegate(double rad, object obj);

		public enum SolvingMode
		{
			MinimumMoveSolve,
			StandardSolve,
			RelaxationSolve,
			WeightedStandardSolve
		}

		public delegate void SplineChangedDelegate(object ag);
		public delegate void SplineStatusDelegate(object ag);
		public delegate void SplineUpdateDelegate(object ag, DCM2.BSDataMask m);

		/// <summary>
		/// Free (3) is the one value EDAlignment does not have. The other three members share their
		/// numbers with EDAlignment.
		/// </summary>
		public enum TanAlignment
		{
			Equal,
			Opposite,
			Current,
			Free
		}

		public delegate DCM2.TanAlignment TangentAlignmentDelegate(object ad);

		public enum TaskOutcome
		{
			OK,
			Invalid,
			Aborted
		}

		/// <summary>
		/// None is 0, so default(TransformBias) requests no bias.
		/// </summary>
		public enum TransformBias
		{
			None,
			Change,
			DontChange
		}

		public delegate void TransformDelegate(double[] mat, object obj);

		/// <summary>
		/// One bit per member lets several conditions be reported in one value. For example,
		/// NonIdentityTransformMatrix | NonUnitScale is 9, and HasFlag(CircleInverted) tests 32
		/// alone.
		/// </summary>
		[Flags]
		public enum TransformStatus
		{
			NonIdentityTransformMatrix = 1,
			NonZeroInternalFreedomOffset1 = 2,
			NonZeroInternalFreedomOffset2 = 4,
			NonUnitScale = 8,
			NonUnitScale2 = 16,
			CircleInverted = 32,
			InvalidTransform = 64,
			InvalidNode = 128,
			CircleJustInverted = 256
		}

		/// <summary>
		/// This enum uses 22 bits, up to 2097152 (1 &lt;&lt; 21), all within a 32-bit int. For
		/// example, RadiusUnderdefined | PositionUnderdefined is 17.
		/// </summary>
		[Flags]
		public enum UnderdefinedGStatus
		{
			RadiusUnderdefined = 1,
			MajorRadiusUnderdefined = 2,
			MinorRadiusUnderdefined = 4,
			AngleUnderdefined = 8,
			PositionUnderdefined = 16,
			Angle2Underdefined = 32,
			ScaleUnderdefined = 64,
			SingularUnderdefined = 128,
			SingularUnderdefinedIndirect = 256,
			PatternValueUnderdefined = 512,
			PatternValue2Underdefined = 1024,
			OffsetDistanceUnderdefined = 2048,
			RhoUnderdefined = 4096,
			GSupportsUnderdefined = 8192,
			VSupportsUnderdefined = 16384,
			GSupportsRigidAngleUnderdefined = 32768,
			GSupportsRigidPositionUnderdefined = 65536,
			GSupportsScalableScaleUnderdefined = 131072,
			GSupportsScalableAngleUnderdefined = 262144,
			GSupportsScalablePositionUnderdefined = 524288,
			Scale2Underdefined = 1048576,
			GSupportsScalableScale2Underdefined = 2097152
		}

		public enum UndoMode
		{
			Initial,
			Previous
		}

		public delegate void UpdateCopyTransformDelegate(object copy_g, object parent_g, double[] mat);
		public delegate void UpdateOffsetDataDelegate(object off_g, object parent_g, DCM2.OffsetSide o_side, double offset, DCM2.OffsetDataMask mask);
		public delegate void VStatusDelegate(DCM2.GNodeStatus old_status, DCM2.GNodeStatus new_status, object av);
		public delegate DCM2.TransformBias VTransformBiasDelegate(object ag, out double weight);

		/// <summary>
		/// Positive is 0, so default(VarDistSign) is Positive, not Keep (2).
		/// </summary>
		public enum VarDistSign
		{
			Positive,
			Negative,
			Keep
		}

		public enum VariableAngleReturn
		{
			Keep,
			Value
		}

		public delegate DCM2.VariableAngleReturn VariableAngleValueDelegate(object av, out double val);
		public delegate DCM2.VarDistSign VariableDistStartSignDelegate(object av);
		public delegate void VariableNewValueDelegate(double val, object av);
		public delegate double VariableStartValueDelegate(object av);
		public delegate void WindingAngleNewValueDelegate(double val, object ad);
		public delegate bool WindingAngleStartValueDelegate(out double val, object ad);

		/// <summary>
		/// This is a raw signature in the style of LAPACK's least-squares driver, with every scalar
		/// passed by pointer as in Fortran. Buffers must stay pinned for the whole call. By LAPACK
		/// convention, *lwork = -1 asks for the optimal workspace size in work_size[0], and *info
		/// is 0 on success.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public unsafe delegate void dgelsDelegate([MarshalAs(UnmanagedType.LPStr)] string trans, int* m, int* n, int* nrhs, double* A, int* lda, double* b, int* ldb, double* work_size, int* lwork, int* info);
		/// <summary>
		/// This follows the shape of LAPACK's singular value decomposition. jobz is marshalled as a
		/// null-terminated ANSI copy whose first character the routine reads. iwork is an integer
		/// workspace, and *info is 0 on success.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public unsafe delegate void dgesddDelegate([MarshalAs(UnmanagedType.LPStr)] string jobz, int* m, int* n, double* A, int* lda, double* s, double* U, int* ldu, double* Vt, int* ldvt, double* work_size, int* lwork, int* iwork, int* info);
		/// <summary>
		/// This follows the shape of LAPACK's general solve of A·X = B by LU factorisation. A is
		/// overwritten with its factors, ipiv receives the pivot indices and b receives the
		/// solution. All pointers must remain valid until the call returns.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public unsafe delegate void dgesvDelegate(int* n, int* nrhs, double* A, int* lda, int* ipiv, double* b, int* ldb, int* info);
	}
}
