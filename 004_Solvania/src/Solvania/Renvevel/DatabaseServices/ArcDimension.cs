/*
 * Wraps a native arc dimension, adding only a narrowed native-pointer accessor and a constructor
 * that hands the pointer and ownership flag to Dimension unchanged.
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


	[Wrapper("AcDbArcDimension")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ArcDimension>))]
	public class ArcDimension : Dimension
	{
		/// <summary>
		/// The cast is unchecked, so the wrapped object must really be an arc dimension.
		/// </summary>
		internal unsafe GcDbArcDimension* GetImpObj() => (GcDbArcDimension*)UnmanagedObject.ToPointer();
		protected internal ArcDimension(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
	}
}
