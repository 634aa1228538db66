/*
 * Managed entity wrapper for a native light. The internal constructor hands the pointer and its
 * ownership flag to Entity, and GetImpObj reinterprets that pointer as the native light type
 * without any check.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using AcGi = Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Light>))]
    [Wrapper("AcDbLight")]
    public unsafe class Light : Entity
    {      
        /// <summary>
        /// 内部构造器。
        /// </summary>
        protected internal Light(IntPtr unmanagedPointer, bool autoDelete) 
            : base(unmanagedPointer, autoDelete) { }

        internal GcDbLight* GetImpObj()
        {
            return (GcDbLight*)this.UnmanagedObject.ToPointer();
        }
    }
}
