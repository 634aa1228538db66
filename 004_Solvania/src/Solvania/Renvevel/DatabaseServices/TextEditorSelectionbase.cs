/*
 * Base for the cursor and selection wrappers. Like them, it never frees its native object. The
 * static limits are fetched from engine functions on each access, not cached. The nested enums are
 * integer-backed.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;
using static Module1;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbTextEditorSelectionBase")]
    public class TextEditorSelectionbase : DisposableWrapper
    {
        internal unsafe GcDbTextEditorSelectionBase* GetImpObj() => (GcDbTextEditorSelectionBase*)this.UnmanagedObject.ToPointer();

        internal TextEditorSelectionbase(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Does nothing at this level. Derived classes may override it.
        /// </summary>
        internal virtual void CheckConditions()
        {
        }

        protected override void DeleteUnmanagedObject()
        {
        }

        /// <summary>
        /// The width, tracking and oblique limits come in min/max pairs, each a separate engine
        /// call.
        /// </summary>
        public static double MaxWidthScale => acdbTextEditorSelectionBaseMaxWidthScale();

        public static double MinWidthScale => acdbTextEditorSelectionBaseMinWidthScale();

        public static double MaxTrackingFactor => acdbTextEditorSelectionBaseMaxTrackingFactor();

        public static double MinTrackingFactor => acdbTextEditorSelectionBaseMinTrackingFactor();

        public static double MaxObliqueAngle => acdbTextEditorSelectionBaseMaxObliqueAngle();

        public static double MinObliqueAngle => acdbTextEditorSelectionBaseMinObliqueAngle();

        public enum InsertTextType : int
        {
            UnicodeMTextFormat,
            MTextFormat,
            RichTextFormat,
            UnicodeDTextFormat,
            DTextFormat,
            UnicodeTextFormat,
            MultibyteTextFormat
        }

        /// <summary>
        /// The numeric values are not in declaration order: FlowBase is 0, FlowCenter is 1 and
        /// FlowTop is 2. Integer casts use these numbers, not the listed positions.
        /// </summary>
        public enum FlowAlign : int
        {
            FlowTop = 2,
            FlowBase = 0,
            FlowCenter = 1
        }
    }
}
