/*
 * Wraps a native constraint-group node that carries one numeric value. GetImpObj casts the
 * unmanaged pointer to the native type, and Value asks native code on every get, with no caching
 * and no setter.
 */
using Solvania.Renvevel.ComponentModel;
using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<HelpParameter>))]
    [Wrapper("AcHelpParameter")]
    public class HelpParameter : ConstraintGroupNode
    {
        internal unsafe GcHelpParameter* GetImpObj()
        {
            return (GcHelpParameter*)UnmanagedObject.ToPointer();
        }

        protected internal HelpParameter(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
        public unsafe double Value { get => NativeMethods.value(GetImpObj()); }
    }
}
