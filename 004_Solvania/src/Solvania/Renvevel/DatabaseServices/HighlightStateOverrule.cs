/*
 * Declares an overrule that pushes, pops and queries highlight styles on entities and their
 * subentities. Every member here throws a runtime Exception with ErrorStatus.NotImplementedYet,
 * the constructor and all five filter setters included. Construction therefore never completes.
 */
using Solvania.Renvevel.Runtime;
using System;
using ObjectId=Solvania.Renvevel.DatabaseServices.ObjectId;
using Exception = Solvania.Renvevel.Runtime.Exception;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbHighlightStateOverrule")]
    public abstract class HighlightStateOverrule : Overrule
    {
        internal HighlightStateOverrule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
            // The base constructor has already attached the native pointer when this runs. The
            // catch releases it through Dispose(true) before the exception leaves the constructor.
            try
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            catch (Exception)
            {
                base.Dispose(true);
                // A bare throw rethrows the same exception object and keeps its original stack
                // trace.
                throw;
            }
        }
        internal unsafe GcDbHighlightStateOverrule* GetImpObj()
        {
            // Unlike the other wrappers, this one reaches the pointer through the base class's
            // GetImpObj rather than reading UnmanagedObject directly.
            return (GcDbHighlightStateOverrule*)base.GetImpObj();
        }

        public override void SetCustomFilter()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public override void SetExtensionDictionaryEntryFilter(string entryName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public override void SetIdFilter(ObjectId[] ids)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public override void SetNoFilter()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public override void SetXDataFilter(string registeredApplicationName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }


        /// <summary>
        /// Virtual, so a subclass can supply the style for an entity or for one subentity given by
        /// subId. The body here throws.
        /// </summary>
        public virtual HighlightStyle HighlightState(Entity entity, FullSubentityPath subId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public virtual void PopHighlight(Entity entity, FullSubentityPath subId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Push and Pop take the same entity and subentity path, and Push also takes the style to
        /// apply.
        /// </summary>
        public virtual void PushHighlight(Entity entity, FullSubentityPath subId, HighlightStyle highlightStyle)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
