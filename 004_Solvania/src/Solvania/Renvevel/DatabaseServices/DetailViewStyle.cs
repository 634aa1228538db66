/*
 * Wraps a native detail-view style object for the DBObject hierarchy. GetImpObj reinterprets the
 * pointer held by the base class as a GcDbDetailViewStyle pointer. Every other member, the
 * constructor included, raises Solvania.Renvevel.Runtime.Exception with
 * ErrorStatus.NotImplementedYet. The properties fall into view label, border, connection line,
 * boundary line, arrowhead and identifier groups, all typed with the shared Color, LineWeight and
 * ObjectId types, so any read or write produces that exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// TypeDescriptor queries on this class go through the generic provider closed over
	/// DetailViewStyle.
	/// </summary>
	[System.ComponentModel.TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<DetailViewStyle>))]
	[Wrapper("AcDbDetailViewStyle")]
	public class DetailViewStyle : DBObject
	{
		/// <summary>
		/// Casts base.UnmanagedObject straight to the typed native pointer with no null or type
		/// check, so the result is only as valid as the pointer the base class holds.
		/// </summary>
		internal unsafe GcDbDetailViewStyle* GetImpObj()
		{
			return (GcDbDetailViewStyle*)((void*)base.UnmanagedObject);
		}

		/// <summary>
		/// The base DBObject constructor runs first with the pointer and autoDelete flag, and only
		/// then does the body raise NotImplementedYet, so a caller of this constructor never
		/// receives an instance.
		/// </summary>
		protected internal DetailViewStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			bool flag = false;
			try
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The Field argument is never read before the exception, so a null Field raises
		/// NotImplementedYet rather than an argument error; SetViewLabelPattern behaves the same
		/// way.
		/// </summary>
		public string GetViewLabelPattern(Field field)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public void SetViewLabelPattern(string pattern, Field field)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// No range check comes first: any index, negative ones included, leads to the same
		/// NotImplementedYet exception.
		/// </summary>
		public string DefaultViewName(int index)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// The U1 attribute marshals the bool return as one byte across the native boundary; the
		/// body still raises NotImplementedYet for any name, whether empty or null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ValidateViewName(string name)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Neither this method nor PostViewStyleToDb reads its Database argument before raising
		/// NotImplementedYet, so a null database gives the same exception, and PostViewStyleToDb
		/// never yields an ObjectId.
		/// </summary>
		public void SetDatabaseDefaults(Database dataBasePointer)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public ObjectId PostViewStyleToDb(Database dataBasePointer, string styleName)
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Border settings are a line type ObjectId, a Color and a LineWeight. The connection and
		/// boundary lines below repeat this triple, and every accessor in each raises
		/// NotImplementedYet.
		/// </summary>
		public ObjectId BorderLineTypeId
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public Color BorderLineColor
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public LineWeight BorderLineWeight
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public DetailViewModelEdge ModelEdge
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// The bool properties carry U1 marshaling on both the getter return and the setter
		/// parameter, so the value crosses as a single byte in each direction.
		/// </summary>
		public bool ShowViewLabel
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Unlike GetViewLabelPattern and SetViewLabelPattern, this property takes no Field; both
		/// of its accessors raise NotImplementedYet.
		/// </summary>
		public string ViewLabelPattern
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Alignment and attachment use the ModelDocViewLabel enums, which are distinct from the
		/// DetailView enums typing ModelEdge and IdentifierPlacement.
		/// </summary>
		public ModelDocViewLabelAlignmentType ViewLabelAlignment
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ModelDocViewLabelAttachmentPoint ViewLabelAttachment
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Offsets, heights and sizes are plain doubles with no unit attribute and no range check;
		/// a negative or NaN value raises the same exception as any other value.
		/// </summary>
		public double ViewLabelOffset
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public double ViewLabelTextHeight
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public Color ViewLabelTextColor
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// The text style is referenced by ObjectId, as IdentifierStyleId and ArrowSymbolId are.
		/// </summary>
		public ObjectId ViewLabelTextStyleId
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ObjectId ConnectionLineTypeId
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public Color ConnectionLineColor
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public LineWeight ConnectionLineWeight
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ObjectId BoundaryLineTypeId
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public Color BoundaryLineColor
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public LineWeight BoundaryLineWeight
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// ShowArrowheads goes with the size, color and symbol id properties below it, and all four
		/// raise NotImplementedYet on both get and set.
		/// </summary>
		public bool ShowArrowheads
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public double ArrowSymbolSize
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public Color ArrowSymbolColor
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ObjectId ArrowSymbolId
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// The identifier group mirrors the view label group: a placement enum, offset and height
		/// doubles, a Color and a style ObjectId.
		/// </summary>
		public DetailViewIdentifierPlacement IdentifierPlacement
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public double IdentifierOffset
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public double IdentifierHeight
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public Color IdentifierColor
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public ObjectId IdentifierStyleId
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// There is only a getter, so the flag cannot be assigned from managed code, and reading it
		/// raises NotImplementedYet.
		/// </summary>
		public bool IsModifiedForRecompute
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public string Description
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}

		/// <summary>
		/// Assigning null or an empty string to Name or Description raises NotImplementedYet like
		/// any other value.
		/// </summary>
		public string Name
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}
	}
}
