/*
 * Plain managed value type describing stacked text: top and bottom strings, a stack kind, a flow
 * alignment, a decimal character and a scale. Only Scale touches native code, and it reads its
 * allowed bounds on every set.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
	public struct TextEditorStack
	{
		public enum StackType
		{
			HorizontalStack = 0,
			DiagonalStack = 1,
			ToleranceStack = 2,
			DecimalStack = 3
		}

		private TextEditorSelectionbase.FlowAlign m_flow_align;

		/// <summary>
		/// Stored as a signed byte, so only character codes 0 to 127 read back unchanged through
		/// DecimalChar. For example, '.' (46) is stored as 46 and returns as '.'.
		/// </summary>
		private sbyte m_decimalChar;

		private double m_scaleFactor;

		private string m_top;

		private string m_bottom;

		private StackType m_type;

		public TextEditorSelectionbase.FlowAlign FlowAlign
		{
			get
			{
				return m_flow_align;
			}
			set
			{
				m_flow_align = value;
			}
		}

		public char DecimalChar
		{
			[return: MarshalAs(UnmanagedType.U2)]
			get
			{
				return (char)m_decimalChar;
			}
			[param: MarshalAs(UnmanagedType.U2)]
			set
			{
				m_decimalChar = (sbyte)value;
			}
		}

		public double Scale
		{
			get
			{
				return m_scaleFactor;
			}
			set
			{
				// The bounds are inclusive, so a value exactly equal to MinStackScale or
				// MaxStackScale is accepted. NaN or any value outside the range throws
				// InvalidOperationException and leaves the old scale in place.
				if (value >= MinStackScale && value <= MaxStackScale)
				{
					m_scaleFactor = value;
					return;
				}
				throw new InvalidOperationException();
			}
		}

		public string Bottom
		{
			get
			{
				return m_bottom;
			}
			set
			{
				m_bottom = value;
			}
		}

		public string Top
		{
			get
			{
				return m_top;
			}
			set
			{
				m_top = value;
			}
		}

		public StackType Type
		{
			get
			{
				return m_type;
			}
			set
			{
				m_type = value;
			}
		}

		public static double MaxStackScale
		{
			get
			{
				return NativeMethods.GcDbTextEditorStack_MaxStackScale();
			}
		}

		public static double MinStackScale
		{
			get
			{
				return NativeMethods.GcDbTextEditorStack_MinStackScale();
			}
		}
	}
}
