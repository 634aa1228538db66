/*
 * Wraps a native text editor without ever freeing it: DeleteUnmanagedObject is empty. Each read of
 * StartOfText or EndOfText asks the engine for a location and wraps it with autoDelete set.
 * TextEditorLocation deletes its native object on disposal, so callers should dispose each
 * location they read. The nested enums give the exit and find options as integers.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbTextEditor")]
    public class TextEditor : DisposableWrapper, ITextEditorSelectable
    {
        internal unsafe GcDbTextEditor* GetImpObj() => (GcDbTextEditor*)this.UnmanagedObject.ToPointer();

        protected TextEditor(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Empty, so disposing this wrapper leaves the native editor alive.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
        }

        /// <summary>
        /// Each read gives a new location, which the caller owns.
        /// </summary>
        public unsafe TextEditorLocation StartOfText => new TextEditorLocation(new IntPtr(NativeMethods.GcDbTextEditor_startOfText(GetImpObj())), true);

        /// <summary>
        /// Like StartOfText, each read creates another location that the caller must dispose.
        /// </summary>
        public unsafe TextEditorLocation EndOfText => new TextEditorLocation(new IntPtr(NativeMethods.GcDbTextEditor_endOfText(GetImpObj())), true);

        public enum ExitStatus : int
        {
            ExitQuit,
            ExitSave
        }

        /// <summary>
        /// Values are distinct powers of two, so they combine. For example, MatchCase | WholeWord
        /// is 3, and all five together are 31.
        /// </summary>
        [Flags]
        public enum TextFindFlags : int
        {
            MatchCase = 1,
            WholeWord = 2,
            HalfFullForm = 4,
            IgnoreAccent = 8,
            UseWildcards = 16
        }
    }
}
