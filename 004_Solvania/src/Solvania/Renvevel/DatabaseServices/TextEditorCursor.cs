/*
 * Wraps a native text-editor cursor and never frees it. The three-argument constructor also stores
 * the editor the cursor came from. The two-argument form leaves that reference null.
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
    [Wrapper("AcDbTextEditorCursor")]
    public class TextEditorCursor : TextEditorSelectionbase
    {
        /// <summary>
        /// Null when the two-argument constructor was used.
        /// </summary>
        internal TextEditor m_pEditor;

        internal unsafe GcDbTextEditorCursor* GetImpObj() => (GcDbTextEditorCursor*)this.UnmanagedObject.ToPointer();

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        internal TextEditorCursor(IntPtr unmanagedPointer, bool autoDelete, TextEditor pEditor) : base(unmanagedPointer, autoDelete) =>
            m_pEditor = pEditor;

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        internal TextEditorCursor(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Empty: disposing the cursor wrapper does not delete the native cursor.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
        }
    }
}
