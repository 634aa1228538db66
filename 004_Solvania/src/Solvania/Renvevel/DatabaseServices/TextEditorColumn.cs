/*
 * Wraps one native text-editor column. Disposing it never frees the native column. Each read of
 * StartOfText or EndOfText returns a new location wrapper with autoDelete set, and that wrapper
 * deletes its native object when disposed. Height is read from the engine on every access.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbTextEditorColumn")]
    public class TextEditorColumn : DisposableWrapper, ITextEditorSelectable
    {
        internal unsafe GcDbTextEditorColumn* GetImpObj() => (GcDbTextEditorColumn*)this.UnmanagedObject.ToPointer();

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        internal TextEditorColumn(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// The column belongs to its columns object, which the engine frees.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
        }

        /// <summary>
        /// Each read gives a new location, which the caller owns.
        /// </summary>
        public unsafe TextEditorLocation StartOfText => new TextEditorLocation(new IntPtr(NativeMethods.GcDbTextEditorColumn_startOfText(GetImpObj())), true);

        /// <summary>
        /// A new caller-owned location on each read, like StartOfText.
        /// </summary>
        public unsafe TextEditorLocation EndOfText => new TextEditorLocation(new IntPtr(NativeMethods.GcDbTextEditorColumn_endOfText(GetImpObj())), true);

        /// <summary>
        /// Not cached: each read calls the engine, so it reflects the column's current height.
        /// </summary>
        public unsafe double Height => GetImpObj()->getHeight();
    }
}
