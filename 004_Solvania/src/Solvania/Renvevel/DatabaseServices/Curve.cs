using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Brep;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Publishing;
using Solvania.Renvevel.ComponentModel;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{


	[Wrapper("AcDbCurve")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Curve>))]
	public abstract partial class Curve : Entity
	{
		/// <summary>
		/// Abstract base for drawing curves; concrete curves and ImpCurve derive from it.
		/// </summary>
		protected internal Curve(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
		internal unsafe GcDbCurve* GetImpObj() => (GcDbCurve*)UnmanagedObject.ToPointer();
		/// <summary>
		/// Uses the global tolerance at the moment of the call.
		/// </summary>
		public Curve3d GetGeCurve() { var toleranceGlobal0 = Tolerance.Global; return GetGeCurve(toleranceGlobal0); }
	}
	internal sealed class ImpCurve : Curve
	{
		protected internal ImpCurve(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
	}
}
