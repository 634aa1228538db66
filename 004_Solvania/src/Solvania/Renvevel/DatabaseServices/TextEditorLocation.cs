/*
 * Wraps a native text position. Unlike the other text-editor wrappers, it deletes its native
 * object on disposal. The location getters rely on this when they create it with autoDelete set.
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
    [Wrapper("AcDbTextEditorLocation")]
    public class TextEditorLocation : DisposableWrapper
    {
        internal unsafe GcDbTextEditorLocation* GetImpObj() => (GcDbTextEditorLocation*)this.UnmanagedObject.ToPointer();

        internal TextEditorLocation(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            // Frees the native location through its own delete function.
            NativeMethods.GcDbTextEditorLocation_Delete(GetImpObj());
        }
    }
}
