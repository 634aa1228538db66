/*
 * Declares the Surface entity wrapper and a struct that pairs two Surface references.
 * SurfaceSliceResults is filled through its constructor. Its property setters accept only the
 * reference already stored and throw Runtime.Exception for anything else, so from outside the
 * assembly the pair cannot change after construction; the fields are internal and stay writable
 * within it. Surface forwards its pointer and ownership flag straight to Entity, reads the native
 * object through a typed GetImpObj, and nests two enums mapped by Wrapper attributes to native
 * enum names.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using Solvania.Renvevel.Runtime;
    using Solvania.Renvevel.ComponentModel;
    using System;
    using System.ComponentModel;
    using System.Reflection.Emit;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Being a struct, default(SurfaceSliceResults) leaves both fields null, and its setters then
    /// accept only null.
    /// </summary>
    public struct SurfaceSliceResults
    {
        
        internal Solvania.Renvevel.DatabaseServices.Surface m_negativeHalfSurface;

        internal Solvania.Renvevel.DatabaseServices.Surface m_newSurface;
        
        /// <summary>
        /// Stores both references as given, null included; no check relates the two surfaces.
        /// </summary>
        public SurfaceSliceResults(Solvania.Renvevel.DatabaseServices.Surface negativeHalfSurface, Solvania.Renvevel.DatabaseServices.Surface newSurface)
        {
            m_negativeHalfSurface = negativeHalfSurface;
            m_newSurface = newSurface;
        }
        
        public Solvania.Renvevel.DatabaseServices.Surface NegativeHalfSurface
        {
            get
            {
                return m_negativeHalfSurface;
            }
            set
            {
                // ReferenceEquals compares object identity, not surface content, so a distinct
                // object that describes the same surface still throws. Example: reading
                // NegativeHalfSurface and assigning it back succeeds, while assigning null over a
                // stored surface throws.
                if (!object.ReferenceEquals(value, m_negativeHalfSurface))
                {
                    // Uses the parameterless Runtime.Exception constructor, so the exception
                    // carries no specific ErrorStatus.
                    throw new Solvania.Renvevel.Runtime.Exception();
                }
            }
        }
        
        public Solvania.Renvevel.DatabaseServices.Surface NewSurface
        {
            get
            {
                return m_newSurface;
            }
            set
            {
                // Applies the same identity check as NegativeHalfSurface: only the reference
                // already held in m_newSurface is accepted.
                if (!object.ReferenceEquals(value, m_newSurface))
                {
                    throw new Solvania.Renvevel.Runtime.Exception();
                }
            }
        }
    }
    
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.Surface>))]
    [Solvania.Renvevel.Runtime.Wrapper("AcDbSurface")] 
    public unsafe class Surface : Solvania.Renvevel.DatabaseServices.Entity
    {
        
        internal new unsafe GcDbSurface* GetImpObj()
        {
            return (GcDbSurface*)this.UnmanagedObject.ToPointer();
        }
        
        /// <summary>
        /// Unlike the action-body wrappers, this constructor has no try/finally guard; the pointer
        /// and flag pass straight to Entity.
        /// </summary>
        protected internal Surface(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : 
                base(unmanagedPointer, autoDelete)
        {
        }
        
        /// <summary>
        /// The Wrapper attribute maps this nested enum to its native counterpart by name. The
        /// explicit values 0 and 1 fix the integer carried by each member even if the members are
        /// reordered.
        /// </summary>
        [Solvania.Renvevel.Runtime.Wrapper("AcDbSurface::EdgeExtensionType")] 
        public enum EdgeExtensionType
        {
            
            ExtendEdge = 0,
            
            StretchEdge = 1,
        }
        
        /// <summary>
        /// Like EdgeExtensionType, the values are pinned explicitly. The C# name adds an Enum
        /// suffix, while the native name in the attribute is WireframeType.
        /// </summary>
        [Solvania.Renvevel.Runtime.Wrapper("AcDbSurface::WireframeType")] 
        public enum WireframeTypeEnum
        {
            
            Isolines = 0,
            
            IsoParms = 1,
        }
    }
}
