/*
 * Wraps the native view-border entity, exposing its source, style, scale, placement and size as
 * read-only members grouped by Category and UnitType attributes for property display.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbViewBorder")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ViewBorder>))]
	public class ViewBorder : Entity
	{
		/// <summary>
		/// Reinterprets the base pointer without a type check; it assumes the wrapper was built
		/// over a native view border.
		/// </summary>
		internal unsafe GcDbViewBorder* GetImpObj()
		{
			return (GcDbViewBorder*)base.UnmanagedObject.ToPointer();
		}

		protected internal ViewBorder(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			bool flag = false;
			try
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		[Category("Misc")]
		public SourceType GetSourceType()
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		[Category("Misc")]
		public ViewStyleType GetViewStyleType()
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public uint ShadedDPI
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		[UnitType(UnitType.Unitless)]
		[Category("Misc")]
		public double Scale
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		[UnitType(UnitType.AngleNotTransformed)]
		[Category("Misc")]
		public double RotationAngle
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		[Category("Misc")]
		public ObjectId ViewportId
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		[Category("Misc")]
		public bool IsFirstAngleProjection
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		[Category("Misc")]
		public string InventorFileReference
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Geometry")]
		public double Width
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		[UnitType(UnitType.Distance)]
		[Category("Geometry")]
		public double Height
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		[Category("Geometry")]
		public Point3d InsertionPoint
		{
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}
	}
}
