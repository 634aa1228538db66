/*
 * Base wrapper for native curves. It converts a curve to a Curve3d through a native call and reads
 * its start and end parameters, passing each native status to Interop.Check. ImpCurve gives the
 * abstract class a concrete form.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.ComponentModel;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{


	[Wrapper("AcDbCurve")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Curve>))]
	public abstract partial class Curve : Entity
	{
		protected internal Curve(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
		internal unsafe GcDbCurve* GetImpObj() => (GcDbCurve*)UnmanagedObject.ToPointer();
		/// <summary>
		/// Reads Tolerance.Global at call time and delegates to the overload that takes a
		/// tolerance.
		/// </summary>
		public Curve3d GetGeCurve() { var toleranceGlobal0 = Tolerance.Global; return GetGeCurve(toleranceGlobal0); }
		/// <summary>
		/// A new geometry curve of the engine's, owned by the wrapper returned.
		/// </summary>
		public unsafe Curve3d GetGeCurve(Tolerance tolerance)
		{
			// Filled by the native call, and read only after the returned status has gone through
			// Interop.Check.
			void* geCurve;
			Interop.Check(Module1.DbCurveGetGeCurve(GetImpObj(), tolerance, &geCurve));
			return (Curve3d)Entity3d.Create(new IntPtr(geCurve), true);
		}
		/// <summary>
		/// Parameters are set only on curves that allow it (Ellipse); here the setter refuses.
		/// </summary>
		public virtual unsafe double StartParam
		{
			get { double value; Interop.Check(Module1.DbCurveStartParam(GetImpObj(), &value)); return value; }
			set => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotApplicable);
		}
		/// <summary>
		/// Follows the same pattern as StartParam: the getter checks the native status, and the
		/// setter throws NotApplicable unless a subclass overrides it.
		/// </summary>
		public virtual unsafe double EndParam
		{
			get { double value; Interop.Check(Module1.DbCurveEndParam(GetImpObj(), &value)); return value; }
			set => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotApplicable);
		}
	}
	/// <summary>
	/// Sealed concrete subclass that adds nothing, so a native curve can be wrapped with exactly
	/// Curve's behaviour.
	/// </summary>
	internal sealed class ImpCurve : Curve
	{
		protected internal ImpCurve(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
	}
}
