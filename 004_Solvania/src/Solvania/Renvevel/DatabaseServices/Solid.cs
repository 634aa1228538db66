/*
 * Wraps a native solid entity as an Entity subclass. It exposes only typed native access, plus the
 * usual Wrapper and TypeDescriptionProvider attributes.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using Solvania.Renvevel.Geometry;
using System.Security.Policy;
using System.CodeDom.Compiler;

namespace Solvania.Renvevel.DatabaseServices{
    [Solvania.Renvevel.Runtime.Wrapper("AcDbSolid")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solid>))]
    public class Solid : Entity
    {
        /// <summary>
        /// Reinterprets the base class's UnmanagedObject handle as a pointer to the native solid.
        /// It performs no type or null check.
        /// </summary>
        internal unsafe GcDbSolid* GetImpObj()
        {
            return (GcDbSolid*)this.UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// Forwards the native pointer and autoDelete flag to Entity unchanged, with no extra
        /// setup.
        /// </summary>
        protected internal Solid(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) 
        {
        }
    }
}
