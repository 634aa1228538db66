/*
 * Wraps a native sun object as a DBObject; apart from the constructor and the pointer cast in
 * GetImpObj, its only member is SkyParameters.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    #region Not Implemented (107)
    [Solvania.Renvevel.Runtime.Wrapper("AcDbSun")]
    public class Sun : DBObject
    {
        /// <summary>
        /// Both accessors throw a Runtime.Exception with ErrorStatus.NotImplementedYet, so callers
        /// get that exception rather than a value.
        /// </summary>
        public virtual SkyParameters SkyParameters
        {
            get { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }

            set { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
        }

        internal unsafe GcDbSun* GetImpObj() => (GcDbSun*)this.UnmanagedObject.ToPointer();
        protected internal Sun(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }
    #endregion
}
