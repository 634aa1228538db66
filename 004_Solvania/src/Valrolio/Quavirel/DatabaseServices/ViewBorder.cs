/*
 * Presents a native view-border entity as a managed Entity whose public members only read values:
 * two methods report the source type and view style type, and get-only properties report shaded
 * DPI, scale, rotation, viewport id, projection flag, a file reference, width, height and
 * insertion point. GetImpObj gives typed access to the native object held by the base wrapper. The
 * TypeDescriptionProvider attribute names, by string, the provider type that describes this class
 * for property display. Category and UnitType attributes group the members and tag their units.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Colors;
using Valrolio.Quavirel.Runtime;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices
{
	/// <exclude/>
	[Wrapper("AcDbViewBorder")]
	[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.ViewBorder, GcDbMgd]], GcDbMgd")]
	public class ViewBorder : Entity
	{
		/// <summary>
		/// Reinterprets the address held in UnmanagedObject as the native view-border type; the
		/// cast copies nothing and does not change who owns the object.
		/// </summary>
		internal unsafe GcDbViewBorder* GetImpObj()
		{
			return (GcDbViewBorder*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Creates a ViewBorder wrapper for an unmanaged ObjectDBX
		/// object.
		/// </summary>
		/// <param name="unmanagedPointer">Pointer to the unmanaged object.</param>
		/// <param name="autoDelete">
		/// Specifies whether to delete the object when this object is disposed
		/// or finalized.
		/// </param>
		protected internal ViewBorder(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		#region Wrapper Methods

		[Category("Misc")]
		public SourceType GetSourceType()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

		[Category("Misc")]
		public ViewStyleType GetViewStyleType()
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}		
		#endregion
		#region Wrapper Properties
		public uint ShadedDPI
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
		/// <summary>
		/// Tagged Unitless, unlike Width and Height, which carry the Distance unit type.
		/// </summary>
		[UnitType(UnitType.Unitless), Category("Misc")]
		public double Scale
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
		/// <summary>
		/// Tagged AngleNotTransformed, as it stands, rather than with a plain distance or unitless
		/// tag.
		/// </summary>
		[UnitType(UnitType.AngleNotTransformed), Category("Misc")]
		public double RotationAngle
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
		[Category("Misc")]
		public ObjectId ViewportId
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
		[Category("Misc")]
		public bool IsFirstAngleProjection
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
		[Category("Misc")]
		public string InventorFileReference
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
		[UnitType(UnitType.Distance), Category("Geometry")]
		public double Width
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
		[UnitType(UnitType.Distance), Category("Geometry")]
		public double Height
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
		/// <summary>
		/// With Width and Height, one of three members in the Geometry category rather than Misc.
		/// </summary>
		[Category("Geometry")]
		public Point3d InsertionPoint
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
        #endregion
	}
}
