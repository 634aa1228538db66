using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;
#pragma warning disable 1591
namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A cell within a table.
    /// </summary>
    [Wrapper("AcCell")]
    [DefaultMember("Item")]
    public sealed class Cell : CellRange
    {
        CellContentsCollection m_contents = null;

        // Constructs a cell at the specified row and column position.
        public Cell(Table table, int row, int column)
            : base(table, row, column, row, column)
        {
            // empty
        }

        public int Column
        {
            get
            {
                return mnLeftColumn;
            }
        }

        public int Row
        {
            get
            {
                return mnTopRow;
            }
        }

    }
}
#pragma warning restore 1591
