/*
 * Abstract entity base for underlay references. Width and Height are read through native helpers
 * and written by rescaling ScaleFactors, and Path opens the definition object to report its source
 * file.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<UnderlayReference>))]
	[Wrapper("AcDbUnderlayReference")]
	public abstract partial class UnderlayReference : Entity
	{
		internal unsafe GcDbUnderlayReference* GetImpObj()
		{
			return (GcDbUnderlayReference*)UnmanagedObject.ToPointer();
		}

		[Category("Geometry")]
		[UnitType(UnitType.Distance)]
		public double Height
		{
			get
			{
				unsafe
				{
					return Module1.UnderlayReferenceHeight(GetImpObj());
				}
			}
			set
			{
				// Only the Y factor changes, in proportion to the new height. For example, height
				// 10 with a Y scale of 2 set to 20 gives Y = 2 * 20 / 10 = 4. A current height of
				// 0 makes the division yield infinity or NaN. Width works the same way on X.
				Scale3d scale3d = new Scale3d(ScaleFactors.m_x, ScaleFactors.m_y * value / Height, ScaleFactors.m_z);
				ScaleFactors = scale3d;
			}
		}

		[Category("Geometry")]
		[UnitType(UnitType.Distance)]
		public double Width
		{
			get
			{
				unsafe
				{
					return Module1.UnderlayReferenceWidth(GetImpObj());
				}
			}
			set
			{
				Scale3d scale3d = new Scale3d(ScaleFactors.m_x * value / Width, ScaleFactors.m_y, ScaleFactors.m_z);
				ScaleFactors = scale3d;
			}
		}

		public string Path
		{
			[Category("Misc")]
			get
			{
				// An id whose m_id is 0 returns an empty string without opening any object.
				if (DefinitionId.m_id == 0)
				{
					return string.Empty;
				}
				return ((UnderlayDefinition)DefinitionId.GetObject(OpenMode.ForRead, false, false)).SourceFileName;
			}
		}

		protected internal UnderlayReference(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
