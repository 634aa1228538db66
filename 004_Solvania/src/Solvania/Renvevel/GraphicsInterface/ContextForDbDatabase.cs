/*
 * Internal graphics context bound to a native database context object; both overridden properties
 * return false as constants, without consulting the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.GraphicsInterface
{
    internal unsafe partial class ContextForDbDatabase : Context
    {
        internal GcGiContextForDbDatabase* GetImpObj()
        {
            return (GcGiContextForDbDatabase*)UnmanagedObject.ToPointer();
        }

        internal ContextForDbDatabase(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public override bool IsPostScriptOut
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }
        public override bool IsBoundaryClipping
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false; 
            }
        }
    }
}
