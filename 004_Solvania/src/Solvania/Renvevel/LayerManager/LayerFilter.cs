using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
	/// <summary>
	/// Represents the display images for a LayerFilter.
	/// <para>
	/// Corresponding C++ operator: AcLyLayerFilterDisplayImages <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=GUID-A6166DC0-C4A2-49BA-AC94-CC74B303A09E">LayerFilter::DisplayImages</see>
	/// </para>
	/// </summary>
	public struct LayerFilterDisplayImages
	{
		/// <summary>
		/// Native image list handle, stored as given without ownership.
		/// </summary>
		internal IntPtr m_imageListHandle;

		internal int m_normalImageIndex;

		internal int m_selectedImageIndex;

		/// <summary>
		/// The second argument becomes ImageIndex, the index of the normal image.
		/// </summary>
		public LayerFilterDisplayImages(IntPtr imageListHandle, int imageIndex, int selectedImageIndex)
		{
			m_imageListHandle = imageListHandle;
			m_normalImageIndex = imageIndex;
			m_selectedImageIndex = selectedImageIndex;
		}

		public int ImageIndex
		{
			get
			{
				return m_normalImageIndex;
			}
		}

		public IntPtr ImageListHandle
		{
			get
			{
				return m_imageListHandle;
			}
		}

		public int SelectedImageIndex
		{
			get
			{
				return m_selectedImageIndex;
			}
		}
	}


	/// <summary>
	/// Represents the LayerFilter object in Autodesk AutoCAD.
	/// <para>
	/// Corresponding C++ class: <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-ManagedRefGuide-Autodesk_AutoCAD_LayerManager_LayerFilter">AcLyLayerFilter</see>
	/// </para>
	/// </summary>
	[Wrapper("AcLyLayerFilter")]
	[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.LayerFilter, GcDbMgd]], GcDbMgd")]
	public class LayerFilter : RXObject
	{
		internal unsafe GcLyLayerFilter* GetImpObj()
		{
			var UnmanagedPtr = UnmanagedObject;
			return (GcLyLayerFilter*)UnmanagedPtr.ToPointer();
		}

		/// <summary>
		/// Releases through the runtime's reference release instead of deleting directly; a null
		/// pointer is skipped.
		/// </summary>
		protected override unsafe void DeleteUnmanagedObject()
		{
			if (GetImpObj() != null)
			{
				Module1.gcrxRelease((GcRxObject*)(GetImpObj()));
			}
		}

		protected internal LayerFilter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}


		/// <summary>
		/// Specifies the button the user selected in the LayerFilter.ShowEditor method.
		/// </summary>
		public enum DialogResult
		{
			/// <summary>
			/// The numeric values are fixed and not in declaration order: OK is 0, Cancel is 1,
			/// UseDefault is 2.
			/// </summary>
			UseDefault = 2,
			OK = 0,
			Cancel = 1,
		}
	}
}
