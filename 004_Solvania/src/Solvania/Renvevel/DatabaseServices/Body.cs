/*
 * Wraps a native body entity, offering only a typed pointer accessor and a constructor that passes
 * the native pointer and autoDelete flag straight to the Entity base.
 */
using System;

using System.Runtime.CompilerServices;
using System.ComponentModel;

using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbBody")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Body>))]
    public unsafe class Body : Entity
    {

        #region Private Wrapper code

        internal unsafe GcDbBody* GetImpObj()
        {
            return (GcDbBody*)this.UnmanagedObject.ToPointer();
        }

        protected unsafe internal Body(System.IntPtr unmanagedObjPtr, bool autoDelete)
             : base(unmanagedObjPtr, autoDelete)
        {
        }

        #endregion
    }
}
