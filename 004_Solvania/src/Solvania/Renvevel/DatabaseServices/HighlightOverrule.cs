/*
 * Base for overrules of entity highlighting, bound to a native overrule through the wrapper's
 * unmanaged pointer. Of the filters, only the ID filter is overridden here, and it hands the ids
 * to native code.
 */
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using System;
using ObjectId = Solvania.Renvevel.DatabaseServices.ObjectId;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbHighlightOverrule")]
    public abstract class HighlightOverrule : Overrule
    {
        internal HighlightOverrule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        internal unsafe GcDbHighlightOverrule* GetImpObj()
        {
            return (GcDbHighlightOverrule*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Makes object selective
        /// </summary>
        public sealed override unsafe void SetIdFilter(ObjectId[] ids)
        {
            // The native call takes the generic overrule type, so the specific pointer is cast up
            // to it. Because the override is sealed, subclasses cannot replace this path.
            NativeMethods.dotNetGSApsSetIdFilter((GcRxOverrule*)GetImpObj(), ids);
        }
    }
}
