/*
 * Font description whose public surface is read-only accessors over internal fields. Two
 * descriptors are equal under == when all five fields match, with typeFace compared ordinally, and
 * ToString lists the fields in parentheses.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.GraphicsInterface
{
	public struct FontDescriptor
	{
		internal bool bold;

		internal int characterSet;

		internal bool italic;

		internal int pitchAndFamily;

		internal string typeFace;

		public bool Bold
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return bold;
			}
		}

		public int CharacterSet
		{
			get
			{
				return characterSet;
			}
		}

		public bool Italic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return italic;
			}
		}

		public int PitchAndFamily
		{
			get
			{
				return pitchAndFamily;
			}
		}

		public string TypeFace
		{
			get
			{
				return typeFace;
			}
		}

		/// <summary>
		/// The characters argument is stored as the character set. No argument is validated, so
		/// typeFace may be null.
		/// </summary>
		public FontDescriptor(string typeFace, [MarshalAs(UnmanagedType.U1)] bool bold, [MarshalAs(UnmanagedType.U1)] bool italic, int characters, int pitchAndFamily)
		{
			this.bold = bold;
			characterSet = characters;
			this.italic = italic;
			this.pitchAndFamily = pitchAndFamily;
			this.typeFace = typeFace;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(FontDescriptor a, FontDescriptor b)
		{
			int result;
			// CompareOrdinal is case-sensitive and treats two null names as equal, so typeFace
			// values that differ only in letter case make the descriptors unequal.
			if (a.bold == b.bold && a.characterSet == b.characterSet && a.italic == b.italic && a.pitchAndFamily == b.pitchAndFamily && 0 == string.CompareOrdinal(a.typeFace, b.typeFace))
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return (byte)result != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(FontDescriptor a, FontDescriptor b)
		{
			return (byte)(!(a == b) ? 1u : 0u) != 0;
		}

		public string ToString(IFormatProvider provider)
		{
			// Fields print in declaration order, so a face named Name that is neither bold nor
			// italic, with zero set and pitch, gives (False,0,False,0,Name). The parameterless
			// ToString passes a null provider, which means current-culture formatting.
			return string.Format(provider, "({0},{1},{2},{3},{4})", new object[5]
			{
				bold,
				characterSet,
				italic,
				pitchAndFamily,
				typeFace
			});
		}

		public override string ToString()
		{
			return ToString(null);
		}
	}
}
