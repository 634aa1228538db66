/*
 * Read-only view of one native text editor paragraph. Each property dereferences the pointer from
 * GetImpObj and returns the native value, casting integer codes to the nested enums. Nothing is
 * cached, so every read reflects the paragraph's current native state. StartOfText and EndOfText
 * build new TextEditorLocation wrappers with autoDelete true, and the paragraph's own native
 * object is freed through GcDbTextEditorParagraph_Delete.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	public class TextEditorParagraph : DisposableWrapper, ITextEditorSelectable
	{
		/// <summary>
		/// Values mirror the native alignment codes. A native code outside 0 to 5 still casts,
		/// giving an unnamed AlignmentType value; the same holds for the other two enums.
		/// </summary>
		public enum AlignmentType
		{
			AlignmentDefault = 0,
			AlignmentLeft = 1,
			AlignmentCenter = 2,
			AlignmentRight = 3,
			AlignmentJustify = 4,
			AlignmentDistribute = 5
		}

		public enum LineSpacingStyle
		{
			LineSpacingDefault = 0,
			LineSpacingExactly = 1,
			LineSpacingAtLeast = 2,
			LineSpacingMultiple = 3
		}

		public enum NumberingType
		{
			Off = 0,
			Bullet = 1,
			Number = 2,
			LetterLower = 3,
			LetterUpper = 4,
			NumberWide = 5,
			LetterLowerWide = 6,
			LetterUpperWide = 7
		}

		public AlignmentType Alignment
		{
			get
			{
				unsafe
				{
					return (AlignmentType)GetImpObj()->get_Alignment();
				}
			}
		}

		public double FirstIndent
		{
			get
			{
				unsafe
				{
					return GetImpObj()->get_FirstIndent();
				}
			}
		}

		public double LeftIndent
		{
			get
			{
				unsafe
				{
					return GetImpObj()->get_LeftIndent();
				}
			}
		}

		public double RightIndent
		{
			get
			{
				unsafe
				{
					return GetImpObj()->get_RightIndent();
				}
			}
		}

		public LineSpacingStyle LineSpaceStyle
		{
			get
			{
				unsafe
				{
					return (LineSpacingStyle)GetImpObj()->get_LineSpacingStyle();
				}
			}
		}

		public double LineSpaceFactor
		{
			get
			{
				unsafe
				{
					return GetImpObj()->get_LineSpacingFactor();
				}
			}
		}

		public double SpaceBefore
		{
			get
			{
				unsafe
				{
					return GetImpObj()->get_SpacingBefore();
				}
			}
		}

		public double SpaceAfter
		{
			get
			{
				unsafe
				{
					return GetImpObj()->get_SpacingAfter();
				}
			}
		}

		public NumberingType ParaNumberingType
		{
			get
			{
				unsafe
				{
					return (NumberingType)GetImpObj()->get_NumberingType();
				}
			}
		}

		public int TabsCount
		{
			get
			{
				unsafe
				{
					return GetImpObj()->GetTabsCount();
				}
			}
		}

		/// <summary>
		/// The minimum and maximum line spacing factors and spacing values are each read from
		/// native code on their own. LineSpaceFactor, SpaceBefore and SpaceAfter are returned as
		/// the native side reports them and are not clamped against these bounds here.
		/// </summary>
		public double MinLineSpacingFactor
		{
			get
			{
				unsafe
				{
					return GetImpObj()->GetMinLineSpacingFactor();
				}
			}
		}

		public double MaxLineSpacingFactor
		{
			get
			{
				unsafe
				{
					return GetImpObj()->GetMaxLineSpacingFactor();
				}
			}
		}

		public double MinSpacingValue
		{
			get
			{
				unsafe
				{
					return GetImpObj()->GetMinSpacingValue();
				}
			}
		}

		public double MaxSpacingValue
		{
			get
			{
				unsafe
				{
					return GetImpObj()->GetMaxSpacingValue();
				}
			}
		}
		/// <summary>
		/// Each read gives a new location, which the caller owns.
		/// </summary>
		public unsafe TextEditorLocation StartOfText => new TextEditorLocation(new IntPtr(NativeMethods.GcDbTextEditorParagraph_startOfText(GetImpObj())), true);

		/// <summary>
		/// Follows the same ownership rule as StartOfText: every read wraps a separate native
		/// location with autoDelete true, so reading this inside a loop creates one location per
		/// iteration, and each must be disposed.
		/// </summary>
		public unsafe TextEditorLocation EndOfText => new TextEditorLocation(new IntPtr(NativeMethods.GcDbTextEditorParagraph_endOfText(GetImpObj())), true);

		#region Managed Wrapper

		internal unsafe GcDbTextEditorParagraph* GetImpObj()
		{
			return (GcDbTextEditorParagraph*)UnmanagedObject.ToPointer();
		}
		internal TextEditorParagraph(nint unmanagedPointer, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Frees the native paragraph through GcDbTextEditorParagraph_Delete. GetImpObj must still
		/// return the original pointer when this runs, and the pointer must not be dereferenced
		/// afterwards.
		/// </summary>
		protected override unsafe void DeleteUnmanagedObject()
		{
			NativeMethods.GcDbTextEditorParagraph_Delete(GetImpObj());
		}
		#endregion
	}
}
