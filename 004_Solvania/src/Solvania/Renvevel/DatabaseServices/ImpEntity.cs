/*
 * Wraps a native drawing entity as an abstract managed DBObject, with an internal sealed subclass
 * that gives it a concrete type. The typed native pointer is taken from the base wrapper's handle.
 * The Color property is write-only here and passes the color's own native object to the entity's
 * SetColor.
 */
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using AcGe = Solvania.Renvevel.Geometry;
using AcGi = Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProviderAttribute( "Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.Entity, GcDbMgd]], GcDbMgd" )]
    [Wrapper("AcDbEntity")]
    public abstract partial class Entity : DBObject
    {
        /// <summary>Protected constructor for initializing the
        /// wrapped unmanaged object.</summary>
        protected internal Entity(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }

        /// <summary>
        /// Reinterprets the base handle as an entity pointer; the Color setter dereferences it
        /// directly.
        /// </summary>
        internal unsafe GcDbEntity* GetImpObj() { return (GcDbEntity*) this.UnmanagedObject.ToPointer(); }
        public void MoveGripPointsAt(GripDataCollection grips, AcGe.Vector3d offset, MoveGripPointsFlags bitFlags)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        #region GetSubentityPathsAtGraphicsMarker
        public FullSubentityPath[] GetSubentityPathsAtGraphicsMarker(SubentityType type, IntPtr gsMark, AcGe.Point3d pickPoint,
            AcGe.Matrix3d viewTransform, ObjectId[] entityAndInsertStack)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        [Obsolete("Use the overload taking IntPtr instead.")]
        public FullSubentityPath[] GetSubentityPathsAtGraphicsMarker(SubentityType type, long gsMark, AcGe.Point3d pickPoint,
            AcGe.Matrix3d viewTransform, int numInserts, ObjectId[] entityAndInsertStack)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        #endregion

        #region Highlight methods
        public AcGi.HighlightStyle HighlightState(FullSubentityPath subId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        public void PopHighlight(FullSubentityPath subId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        public void PushHighlight(FullSubentityPath subId, AcGi.HighlightStyle highlightStyle)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        #endregion
        
        #region Join
        public void JoinEntity(Entity secondaryEntity)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        public AcGe.IntegerCollection JoinEntities( Entity[] otherEntities)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        #endregion
        #region Color
        /// <summary>
        /// Only a setter is declared in this part of the class.
        /// </summary>
        [Category("General")]
        public unsafe Color Color
        {
          set
          {
              // Passes the native object behind value, not a copy made here, together with a fixed
              // true argument to SetColor.
              GetImpObj()->SetColor(value.GetImpObj(), true);
          }
        }
        #endregion Color
    }

    /// <summary>
    /// Adds nothing to Entity and only supplies a type the assembly can create for entity wrappers.
    /// </summary>
    internal sealed class ImpEntity : Entity
    {
        /// <summary>Protected constructor for initializing the
        /// wrapped unmanaged object.</summary>
        protected internal ImpEntity(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
