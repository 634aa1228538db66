/*
 * Defines the value types and range class used to address cells of a Table. CellReference is a
 * mutable row and column pair. DataTypeParameter pairs a DataType with a UnitType, compares by
 * both and refuses any change through its setters. CellRange keeps a parent Table and four bounds.
 * Its Create method returns a Cell for a one-cell span, its corner and indexer properties build a
 * new Cell on each access, and enumeration goes through CellIterator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Solvania.Renvevel;
using Solvania.Renvevel.Runtime;
using System.Diagnostics.CodeAnalysis;


namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 表示表中某个单元格的行和列。
    /// </summary>
    public struct CellReference
    {
        /// <summary>
        /// A default CellReference is row 0, column 0; the properties accept any int with no range
        /// check.
        /// </summary>
        private int mnRow;

        private int mnColumn;

        public int Column
        {
            get
            {
                return mnColumn;
            }
            set
            {
                mnColumn = value;
            }
        }

        public int Row
        {
            get
            {
                return mnRow;
            }
            set
            {
                mnRow = value;
            }
        }
    }

    /// <summary>
    /// 定义从列总计算的表达式几种数据类型的一种数据类型。
    /// </summary>
    /// <remarks>
    /// AcDb::AcDataType 包含三种成员：DataType、UnitType 和 Formatted。
    /// </remarks>
    [Wrapper("AcDb::AcDataType")]
    public struct DataTypeParameter
    {
        private DataType m_DataType;

        private UnitType m_UnitType;
        public DataTypeParameter(DataType dataType, UnitType unitType)
        {
            this.m_DataType = dataType;
            this.m_UnitType = unitType;
        }

        /// <summary>
        /// Equality means both the unit type and the data type match; the != operator below is its
        /// exact negation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(DataTypeParameter t1, DataTypeParameter t2)
        {
            if (t1.m_UnitType == t2.m_UnitType && t1.m_DataType == t2.m_DataType)
            {
                return true;
            }

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(DataTypeParameter t1, DataTypeParameter t2)
        {
            if (t1.m_UnitType == t2.m_UnitType && t1.m_DataType == t2.m_DataType)
            {
                return false;
            }

            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object other)
        {
            if (!(other is DataTypeParameter))
            {
                return false;
            }

            DataTypeParameter dataTypeParameter = (DataTypeParameter)other;
            if (m_UnitType == dataTypeParameter.m_UnitType && m_DataType == dataTypeParameter.m_DataType)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Multiplies the two enum values: with values 2 and 3 the hash is 6 either way round, and
        /// any zero member gives 0. This stays consistent with == because equal pairs always give
        /// equal products.
        /// </summary>
        public override int GetHashCode() => (int)m_DataType * (int)m_UnitType;

        /// <summary>
        /// 获取和设置数据类型。
        /// </summary>
        public DataType DataType
        {
            get
            {
                return m_DataType;
            }

            // Assigning the value already held does nothing and any other value throws, so a
            // DataTypeParameter changes only by building a new one through the constructor.
            set
            {
                if (value != m_DataType)
                {
                    throw new Solvania.Renvevel.Runtime.Exception();
                }
            }
        }

        /// <summary>
        /// 获取和设置数据的单位类型。
        /// </summary>
        public UnitType UnitType
        {
            get
            {
                return m_UnitType;
            }

            // Same rule as DataType: only the current unit type may be assigned.
            set
            {
                if (value != m_UnitType)
                {
                    throw new Solvania.Renvevel.Runtime.Exception();
                }
            }
        }
    }
    public class CellRange : ISubObject, System.Collections.Generic.IEnumerable<CellReference>
    {
        internal Table m_table;

        /// <summary>
        /// The bounds are stored exactly as passed; nothing orders them or checks them against the
        /// table.
        /// </summary>
        internal int mnTopRow;

        internal int mnLeftColumn;

        internal int mnBottomRow;

        internal int mnRightColumn;

        /// <summary>
        /// Clamps each non-null pointer into this range: top and left are raised to at least
        /// mnTopRow and mnLeftColumn, and bottom and right are lowered to at most mnBottomRow and
        /// mnRightColumn. For rows 2 to 5, *t = -1 becomes 2 and *b = 10 becomes 5, while *t = 3 is
        /// kept; a null pointer skips that side.
        /// </summary>
        internal unsafe void minusOneSpecialHandling(int* t, int* l, int* b, int* r)
        {
            if (t != null)
            {
                int top = *t;
                *t = top >= mnTopRow ? top : mnTopRow;
            }

            if (l != null)
            {
                int left = *l;
                *l = left >= mnLeftColumn ? left : mnLeftColumn;
            }

            if (b != null)
            {
                int bottom = *b;
                *b = bottom <= mnBottomRow ? bottom : mnBottomRow;
            }

            if (r != null)
            {
                int right = *r;
                *r = right <= mnRightColumn ? right : mnRightColumn;
            }
        }

        public static CellRange Create(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
        {
            // Create(t, 3, 1, 3, 1) returns a Cell at row 3, column 1, while Create(t, 3, 1, 3, 2)
            // returns a two-cell CellRange.
            if (topRow == bottomRow && leftColumn == rightColumn)
            {
                return new Cell(table, topRow, leftColumn);
            }

            return new CellRange(table, topRow, leftColumn, bottomRow, rightColumn);
        }
        protected CellRange(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
        {
            m_table = table;
            mnTopRow = topRow;
            mnLeftColumn = leftColumn;
            mnBottomRow = bottomRow;
            mnRightColumn = rightColumn;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
        Justification = "Match to ArxCLR")]
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object pRange)
        {
            // True only for the very same instance. The first test goes through the overloaded !=
            // and rejects null and non-CellRange arguments, and the object cast turns the second
            // test into a reference comparison, so two ranges with equal bounds are == but not
            // Equals.
            if (pRange as CellRange != null && (object)this == pRange)
                return true;
            else
                return false;
        }

        public virtual IEnumerator<CellReference> GetEnumerator() => new CellIterator(this);

        /// <summary>
        /// Packs the bounds in base 100: top 1, left 2, bottom 3, right 4 give 1020304. Values of
        /// 100 or more spill into the next field, so (0, 0, 0, 100) and (0, 0, 1, 0) both hash to
        /// 100, and top rows above 2147 overflow int.
        /// </summary>
        public override int GetHashCode() => ((mnTopRow * 100 + mnLeftColumn) * 100 + mnBottomRow) * 100 + mnRightColumn;

        /// <summary>
        /// The cast cannot fail because IEnumerator&lt;CellReference&gt; derives from IEnumerator.
        /// </summary>
        public virtual IEnumerator IEnumerableGetEnumerator() => (IEnumerator)GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => IEnumerableGetEnumerator();

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(CellRange t1, CellRange t2)
        {
            // Two nulls, or the same instance, are equal; exactly one null gives false.
            if (object.ReferenceEquals(t1, t2)) { return true; }
            if (!object.ReferenceEquals(t1, null) && !object.ReferenceEquals(t2, null))
            {
                // Only the four bounds are compared, not the parent table, so ranges with the same
                // bounds on different tables are ==.
                if (t1.mnTopRow == t2.mnTopRow && t1.mnBottomRow == t2.mnBottomRow && t1.mnLeftColumn == t2.mnLeftColumn && t1.mnRightColumn == t2.mnRightColumn)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(CellRange t1, CellRange t2) => (t1 == t2) ? false : true;


        /// <summary>
        /// 获取单元格范围底部和右边的边。
        /// </summary>
        public CellBorders Borders => new CellBorders(this);

        /// <summary>
        /// 获取位于单元格范围右下角的单元格。
        /// </summary>
        public Cell BottomRight => new Cell(m_table, mnBottomRow, mnRightColumn);

        /// <summary>
        /// 获取位于单元格范围左上角的单元格。
        /// </summary>
        public Cell TopLeft => new Cell(m_table, mnTopRow, mnLeftColumn);

        /// <summary>
        /// 获取位于单元格范围右下角之后（行和列各加一）的单元格。
        /// </summary>
        public Cell BottomRightPlusOne => new Cell(m_table, mnBottomRow + 1, mnRightColumn + 1);

        /// <summary>
        /// 获取表中范围的底点的行。
        /// </summary>
        public int BottomRow => mnBottomRow;

        /// <summary>
        /// 获取表中范围的左点的列。
        /// </summary>
        public int LeftColumn => mnLeftColumn;

        /// <summary>
        /// 获取表中范围的右点的列。
        /// </summary>
        public int RightColumn => mnRightColumn;

        /// <summary>
        /// 获取表中范围的顶点的行。
        /// </summary>
        public int TopRow => mnTopRow;

        /// <summary>
        /// 获取与此单元格范围关联的父表。
        /// </summary>
        public Table ParentTable => m_table;

        /// <summary>
        /// 获取一个值，该值指示单元格范围是否为空。
        /// </summary>
        public bool IsNull => (mnTopRow == 0 && mnLeftColumn == 0 && mnBottomRow == 0 && mnRightColumn == 0) ? true : false;

        /// <summary>
        /// 检索表中的单元格。
        /// </summary>
        public Cell this[int row, int column] => new Cell(m_table, row, column);

        /// <summary>
        /// True when the range spans one row and one column.
        /// </summary>
        internal bool IsSingleCell => mnTopRow == mnBottomRow && mnLeftColumn == mnRightColumn;

        /// <summary>
        /// The setter casts to Table, so a value of any other type throws InvalidCastException,
        /// while null is accepted.
        /// </summary>
        object ISubObject.Parent { get => m_table; set => m_table = (Table)value; }
    }
}
