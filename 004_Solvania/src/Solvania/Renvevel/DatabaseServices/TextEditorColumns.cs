/*
 * Wraps the native column set of a text editor and never frees it. Count, Type, the flags and the
 * sizes are read from the engine on every access. The indexer creates a new TextEditorColumn
 * wrapper for each valid index. MaxCount is a fixed engine limit that does not depend on this
 * object's pointer.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;
using static Module1;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbTextEditorColumns")]
    public class TextEditorColumns : DisposableWrapper
    {
        internal unsafe GcDbTextEditorColumns* GetImpObj() => (GcDbTextEditorColumns*)((IntPtr)this.UnmanagedObject).ToPointer();

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        internal TextEditorColumns(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Empty, so disposing leaves the native column set in place.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
        }

        /// <summary>
        /// A static engine call. Every instance returns the same value.
        /// </summary>
        public int MaxCount => acdbTextEditorColumnsMaxCount();

        public virtual unsafe int Count => GetImpObj()->getCount();

        /// <summary>
        /// An out-of-range index returns null instead of throwing. With three columns, indexes 0 to
        /// 2 return wrappers and 3 or -1 return null. Each read makes a new wrapper, so two reads
        /// of the same index are different objects.
        /// </summary>
        public unsafe TextEditorColumn this[int index]
        {
            get
            {
                if (index >= 0 && index < GetImpObj()->getCount())
                {
                    IntPtr m_unmanagedObject = new IntPtr(GetImpObj()->item(index));
                    // autoDelete is true, but TextEditorColumn's DeleteUnmanagedObject is empty,
                    // so disposing the wrapper leaves the native column alone.
                    TextEditorColumn column = new TextEditorColumn(m_unmanagedObject, true);
                    return column;
                }

                return null;
            }
        }

        public unsafe ColumnType Type => (ColumnType)GetImpObj()->getType();

        /// <summary>
        /// The engine returns an integer. Any nonzero value counts as true.
        /// </summary>
        public unsafe bool AutoHeight => GetImpObj()->isAutoHeight() != 0;

        public unsafe bool IsFlowReversed => GetImpObj()->isFlowReversed() != 0;

        public unsafe double Gutter => GetImpObj()->getGutter();

        public unsafe double TotalWidth => GetImpObj()->getTotalWidth();

        public unsafe double Width => GetImpObj()->getWidth();
    }
}
