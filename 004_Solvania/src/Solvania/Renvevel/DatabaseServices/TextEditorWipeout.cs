/*
 * Wraps a native text wipeout without ever freeing it. The scale factor and flags are read from
 * the engine on each access. The min and max scale limits are static engine values, shared by
 * every instance.
 */
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;
using static Module1;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbTextEditorWipeout")]
    public class TextEditorWipeout : DisposableWrapper
    {
        internal unsafe GcDbTextEditorWipeout* GetImpObj() => (GcDbTextEditorWipeout*)this.UnmanagedObject.ToPointer();

        internal TextEditorWipeout(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Empty: disposing leaves the native wipeout alive.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
        }

        public unsafe double BackgroundScaleFactor => GetImpObj()->getBackgroundScaleFactor();

        /// <summary>
        /// Nonzero from the engine means true, and the same holds for BackgroundFillEnabled.
        /// </summary>
        public unsafe bool UseBackgroundColor => GetImpObj()->getUseBackgroundColor() != 0;

        public unsafe bool BackgroundFillEnabled => GetImpObj()->getBackgroundFillEnabled() != 0;

        /// <summary>
        /// Static engine call. It does not touch any instance's pointer.
        /// </summary>
        public static double MaxBackgroundScaleFactor => acdbTextEditorWipeoutMaxBackgroundScaleFactor();

        public static double MinBackgroundScaleFactor => acdbTextEditorWipeoutMinBackgroundScaleFactor();
    }
}
