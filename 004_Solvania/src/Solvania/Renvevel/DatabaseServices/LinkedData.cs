/*
 * Declares the managed wrapper for native linked table data, which a static factory builds, and a
 * value type that reports the column and row a table hit test landed on.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
#pragma warning disable 1591
	[Wrapper("AcDbLinkedTableData")]
	public partial class LinkedTableData : LinkedData
	{
		internal unsafe GcDbLinkedTableData* GetImpObj()
		{
			return (GcDbLinkedTableData*)this.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Factory form of the constructor, passing autoDelete through to the base wrapper
		/// unchanged.
		/// </summary>
		protected internal static LinkedTableData Create(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		{
			return new LinkedTableData(unmanagedPointer, autoDelete);
		}

		protected internal LinkedTableData(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}

	/// <summary>
	/// Sequential layout keeps m_col before m_row in memory.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TableHitTestInfo
	{
		/* non-static fields */
		internal int m_col;
		internal int m_row;

		/* non-static methods */
		internal void init()
		{
		}

		public string ToString(IFormatProvider provider)
		{
			// Column 2 and row 5 give "(2,5)"; a null provider falls back to the current culture.
			return string.Format(provider, "({0},{1})", new object[] { this.m_col, this.m_row });
		}

		public override string ToString()
		{
			return this.ToString(null);
		}

		/* non-static properties */
		public int Column
		{
			get { return this.m_col; }
		}


		public int Row
		{
			get { return this.m_row; }
		}


		public TableHitTestType Type
		{
			get
			{
				// Any negative index, such as row -1, reports None; both must be zero or more to
				// report Cell.
				if (this.m_row > -1 && this.m_col > -1)
				{
					return TableHitTestType.Cell;
				}
				return TableHitTestType.None;
			}
		}
	}
#pragma warning restore 1591
}
