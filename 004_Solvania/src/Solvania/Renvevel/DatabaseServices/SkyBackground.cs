/*
 * Wraps a native sky background as a subclass of Background, adding only typed access to the
 * native pointer.
 */
using Solvania.Renvevel.Runtime;
using System;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices{
    [Solvania.Renvevel.Runtime.Wrapper("AcDbSkyBackground")]
    public class SkyBackground : Background
    {
        /// <summary>
        /// Casts the handle held by the base class to the typed native sky-background pointer, with
        /// no check that the object really is one.
        /// </summary>
        internal unsafe GcDbSkyBackground* GetImpObj()
        {
            return (GcDbSkyBackground*)this.UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// Adds no state of its own and passes the native pointer and autoDelete flag straight to
        /// Background.
        /// </summary>
        protected internal SkyBackground(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
