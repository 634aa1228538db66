/*
 * Internal device wrapper around a native layout helper, built from an existing device and a
 * database graphics context.
 */
using System;

namespace Solvania.Renvevel.GraphicsSystem
{
    internal unsafe partial class LayoutHelperDevice : Device
    {
        internal GcGsLayoutHelper* GetImpObj()
        {
            return (GcGsLayoutHelper*)UnmanagedObject.ToPointer();
        }

        
        internal LayoutHelperDevice(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public static LayoutHelperDevice SetupActiveLayoutViews(Device pDevice, Solvania.Renvevel.GraphicsInterface.ContextForDbDatabase pGiCtx)
        { 
            // Passes both native pointers to Module1.akyd and wraps the returned pointer with
            // autoDelete set to true, so the new wrapper is marked to delete that native object.
            return new LayoutHelperDevice((IntPtr)Module1.akyd(pDevice.GetImpObj(), pGiCtx.GetImpObj()), true);
        }
    }
}
