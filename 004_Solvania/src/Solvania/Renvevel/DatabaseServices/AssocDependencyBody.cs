/*
 * Declares the abstract DBObject wrapper AssocDependencyBody, whose only abstract member is
 * EvaluateOverride. It also declares the internal ImpAssocDependencyBody, which fills that member
 * in. Unlike most sibling wrappers, its constructor just forwards the handle and autoDelete flag
 * and does not throw. The filer methods, the Cloned/Erased/Modified hooks, SetStatus, the
 * comparison overrides and all property getters still throw Runtime.Exception with
 * ErrorStatus.NotImplementedYet. A constructed instance therefore fails on the first call to any
 * of them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocDependencyBody>))]
    [Wrapper("AcDbAssocDependencyBody")]
    public abstract class AssocDependencyBody : DBObject
    {
        public abstract void EvaluateOverride();
        /// <summary>
        /// Casts UnmanagedObject to the typed native pointer without a check. A zero handle gives a
        /// null pointer.
        /// </summary>
        internal unsafe GcDbAssocDependencyBody* GetImpObj()
        {
            return (GcDbAssocDependencyBody*)this.UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// Empty body, so construction succeeds here. This is what lets ImpAssocDependencyBody be
        /// instantiated.
        /// </summary>
        protected internal AssocDependencyBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            :base(unmanagedObjPtr, autoDelete)
        {
        }
        /// <summary>
        /// Takes no arguments and throws on every call.
        /// </summary>
        public AssocEvaluationCallback currentEvaluationCallback()
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        /// <summary>
        /// The four filer methods are virtual and return ErrorStatus, so a subclass can supply its
        /// own reading and writing. The base versions throw instead of returning a status.
        /// </summary>
        public virtual ErrorStatus DwgInFields(DwgFiler filer)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        public virtual ErrorStatus DwgOutFields(DwgFiler filer)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        public virtual ErrorStatus DxfInFields(DxfFiler filer)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        public virtual ErrorStatus DxfOutFields(DxfFiler filer)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Virtual notification hooks that receive the affected object. Calling the base from an
        /// override throws, so an override must not chain to it.
        /// </summary>
        public virtual void ClonedOverride(DBObject dbObj, DBObject newObj)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        /// <summary>
        /// IsErasing is marshalled as one byte. The base body throws before reading it or dbObj.
        /// </summary>
        public virtual void ErasedOverride(DBObject dbObj, [MarshalAs(UnmanagedType.U1)] bool IsErasing)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        public virtual void ModifiedOverride(DBObject dbObj)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Virtual with a throwing base body. A subclass that overrides it must not call the base.
        /// </summary>
        public virtual void UpdateDependentOnObjectOverride()
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// The notifyOwningAction flag is marshalled as one byte. The body throws before reading
        /// newStatus.
        /// </summary>
        public void SetStatus(AssocStatus newStatus, [MarshalAs(UnmanagedType.U1)] bool notifyOwningAction)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Both comparison overrides take an AssocDependency rather than an AssocDependencyBody.
        /// Their base versions throw, so overrides must not call them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsDependentOnTheSameThingAsOverride(AssocDependency otherDependency)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsEqualToOverride(AssocDependency otherDependency)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Read-only. There is no setter, and SetStatus is the only way to pass a new status, which
        /// also throws.
        /// </summary>
        public AssocStatus Status
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        /// <summary>
        /// The getter carries one-byte return marshalling, like the other bool members. It throws.
        /// </summary>
        public bool IsActionEvaluationInProgress
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        public bool IsAttachedToObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        /// <summary>
        /// DependentOnObject, OwningAction and ParentDependency are read-only ObjectId getters.
        /// Each one throws.
        /// </summary>
        public ObjectId DependentOnObject
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        public ObjectId OwningAction
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        public ObjectId ParentDependency
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        /// <summary>
        /// Virtual bool properties that a subclass may override. The base getters throw.
        /// </summary>
        public virtual bool HasCachedValueOverride
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        public virtual bool IsRelevantChangeOverride
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }

    internal partial class ImpAssocDependencyBody : AssocDependencyBody
    {
        /// <summary>
        /// Internal concrete subclass that lets the abstract base be created from a native handle.
        /// Its EvaluateOverride throws NotImplementedYet.
        /// </summary>
        public ImpAssocDependencyBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
     :base (unmanagedObjPtr, autoDelete)
        {
        }

        public override void EvaluateOverride()
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }


    }
}
