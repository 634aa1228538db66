/*
 * Wraps a native text selection and never frees it. The three-argument constructor stores the
 * owning editor, and the two-argument form leaves it null. Its three flags are read from the
 * engine on each access, and any nonzero return value means true.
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
    [Wrapper("AcDbTextEditorSelection")]
    public class TextEditorSelection : TextEditorSelectionbase
    {
        /// <summary>
        /// The editor the selection came from. It is null when the two-argument constructor was
        /// used.
        /// </summary>
        internal TextEditor m_pEditor;

        internal unsafe GcDbTextEditorSelection* GetImpObj() => (GcDbTextEditorSelection*)this.UnmanagedObject.ToPointer();

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        internal TextEditorSelection(IntPtr unmanagedPointer, bool autoDelete, TextEditor pEditor) : base(unmanagedPointer, autoDelete) =>
            m_pEditor = pEditor;

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        internal TextEditorSelection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Empty: disposing leaves the native selection alive.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
        }

        /// <summary>
        /// Nonzero from the engine means true, and the value is read again on every access.
        /// </summary>
        public unsafe bool SingleFieldSelected => GetImpObj()->isSingleFieldSelected() != 0;

        public unsafe bool SingleStackSelected => GetImpObj()->isSingleStackSelected() != 0;

        public unsafe bool CanChangeCase => GetImpObj()->canChangeCase() != 0;
    }
}
