using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices.Filters
{
	/// <summary>
	/// Provides the containing results of a layer filter in Autodesk® AutoCAD® software.
	/// <para>
	/// Corresponding C++ class: <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-ManagedRefGuide-Autodesk_AutoCAD_DatabaseServices_Filters_LayerFilter">AcDbLayerFilter</see>
	/// </para>
	/// </summary>
	[Wrapper("AcDbLayerFilter")]
	public class LayerFilter : Filter
	{
		/// <summary>
		/// Reinterprets the wrapped pointer as the native layer filter type.
		/// </summary>
		internal unsafe GcDbLayerFilter* GetImpObj()
		{
			var UnmanagedPtr = UnmanagedObject;
			return (GcDbLayerFilter*)UnmanagedPtr.ToPointer();
		}

		/// <summary>
		/// Ownership of the native object follows autoDelete, as handled by the base wrapper.
		/// </summary>
		protected internal LayerFilter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
