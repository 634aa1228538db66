/*
 * Defines an abstract RXObject-derived wrapper for a native persistent subentity id, plus an
 * internal concrete subclass. The abstract class fixes the pointer-and-ownership constructor, a
 * typed GetImpObj over UnmanagedObject, and the abstract SubentType and IsNull members. Virtual
 * members cover equality against another id, transient subentity lookup and count, auditing, DWG
 * and DXF field input and output, and mirroring. Two static factories fill a caller-supplied
 * variable through a ref parameter from a DWG or DXF filer. ImpAssocPersSubentityId overrides the
 * two abstract members, which gives the abstract type an internal subclass that can be
 * instantiated, and its constructor forwards straight to the base.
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

    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.AssocPersSubentityId>))]
    [Solvania.Renvevel.Runtime.Wrapper("AcDbAssocPersSubentId")] 
    public unsafe abstract class AssocPersSubentityId : Solvania.Renvevel.Runtime.RXObject
    {
        
        public abstract Solvania.Renvevel.DatabaseServices.SubentityType SubentType(Solvania.Renvevel.DatabaseServices.Entity entity);
        
        public abstract bool IsNull
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        
        /// <summary>
        /// Not marked new, unlike the action-body wrappers. The cast reinterprets UnmanagedObject
        /// as the native persistent subentity id type without checking it.
        /// </summary>
        internal unsafe GcDbAssocPersSubentId* GetImpObj()
        {
            return (GcDbAssocPersSubentId*)this.UnmanagedObject.ToPointer();
        }
        
        protected internal AssocPersSubentityId(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : 
                base(unmanagedObjPtr, autoDelete)
        {
            // While this flag is false, the finally block calls Dispose(true) on the base, so a
            // constructor that exits by exception does not leave the RXObject wrapper undisposed.
            bool isConstructorValid = false;
            try
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
            finally
            {
                if (!isConstructorValid)
                {
                    base.Dispose(true);
                }
            }
        }
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool IsEqualTo(Solvania.Renvevel.DatabaseServices.Entity entity, Solvania.Renvevel.DatabaseServices.AssocPersSubentityId other)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// The created id comes back through the ref parameter rather than as a return value. This
        /// overload takes a Database and a DwgFiler.
        /// </summary>
        public static void CreateObjectAndDwgInFields(Solvania.Renvevel.DatabaseServices.Database database, Solvania.Renvevel.DatabaseServices.DwgFiler filer, ref Solvania.Renvevel.DatabaseServices.AssocPersSubentityId createdPersSubentId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// The DXF counterpart of the factory above: it takes no Database argument and returns its
        /// result through the same ref parameter.
        /// </summary>
        public static void CreateObjectAndDxfInFields(Solvania.Renvevel.DatabaseServices.DxfFiler filer, ref Solvania.Renvevel.DatabaseServices.AssocPersSubentityId createdPersSubentId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Returns an array of SubentityId for the given entity; TransientSubentCount below takes
        /// the same entity argument.
        /// </summary>
        public virtual Solvania.Renvevel.DatabaseServices.SubentityId[] GetTransientSubentIds(Solvania.Renvevel.DatabaseServices.Entity entity)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public virtual int TransientSubentCount(Solvania.Renvevel.DatabaseServices.Entity entity)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public virtual void Audit(Solvania.Renvevel.DatabaseServices.AuditInfo auditInfo)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// DwgInFields, DwgOutFields, DxfInFields and DxfOutFields form read/write pairs per filer
        /// type. The static CreateObjectAnd... factories take the same filer types.
        /// </summary>
        public virtual void DwgInFields(Solvania.Renvevel.DatabaseServices.DwgFiler filer)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public virtual void DwgOutFields(Solvania.Renvevel.DatabaseServices.DwgFiler filer)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public virtual void DxfInFields(Solvania.Renvevel.DatabaseServices.DxfFiler filer)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public virtual void DxfOutFields(Solvania.Renvevel.DatabaseServices.DxfFiler filer)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public virtual void Mirror(Solvania.Renvevel.DatabaseServices.Entity mirroredEntity)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
    }
    
    /// <summary>
    /// Internal subclass that overrides only the two abstract members and inherits every virtual
    /// member from AssocPersSubentityId unchanged.
    /// </summary>
    internal class ImpAssocPersSubentityId : Solvania.Renvevel.DatabaseServices.AssocPersSubentityId
    {
        
        /// <summary>
        /// Adds no work of its own; the pointer and autoDelete flag go straight to the
        /// AssocPersSubentityId constructor.
        /// </summary>
        public ImpAssocPersSubentityId(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : 
                base(unmanagedObjPtr, autoDelete)
        {
        }
        
        public override Solvania.Renvevel.DatabaseServices.SubentityType SubentType(Solvania.Renvevel.DatabaseServices.Entity entity)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// The sealed modifier stops any further subclass of this internal type from replacing
        /// IsNull.
        /// </summary>
        public sealed override bool IsNull
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }
    }
}
