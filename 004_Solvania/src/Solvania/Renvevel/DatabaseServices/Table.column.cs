/*
 * Defines the cell ranges that cover one whole row or one whole column of a table.
 */
using System.Reflection;

using Solvania.Renvevel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

using g = Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
	[DefaultMember("Item")]
	public sealed class Row:CellRange
	{
		/// <summary>
		/// The column span is fixed from Columns.Count at construction, so in a 3-column table row
		/// 1 covers (1,0) to (1,2).
		/// </summary>
		internal Row(Table table, int i):base(table, i, 0, i, table.Columns.Count - 1)
		{
		}
	}

	[DefaultMember("Item")]
	public sealed class Column:CellRange
	{
		internal Column(Table table, int i):base(table, 0, i, table.Rows.Count - 1, i)
		{
		}
	}
}
