/*
 * Value type describing one paragraph tab stop by its kind, offset and decimal character.
 * ParagraphTabType numbers left, center, right and decimal tabs from 0 to 3. DecimalChar is
 * marshalled as an unsigned 16-bit value in both directions.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	public struct TextEditorParagraphTab
	{
		public enum ParagraphTabType
		{
			LeftTab = 0,
			CenterTab = 1,
			RightTab = 2,
			DecimalTab = 3
		}

		public ParagraphTabType Type
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public double Offset
		{
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

		public char DecimalChar
		{
			[return: MarshalAs(UnmanagedType.U2)]
			get
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			[param: MarshalAs(UnmanagedType.U2)]
			set
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
	}
}
