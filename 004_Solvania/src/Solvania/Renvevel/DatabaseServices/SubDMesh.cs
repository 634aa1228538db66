/*
 * Managed wrappers for the native objects named in their Wrapper attributes: an entity class and
 * an abstract overrule class. Each base constructor stores the native pointer in UnmanagedObject.
 * GetImpObj casts that pointer back to the matching native type whenever a call must reach the
 * engine.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<SubDMesh>))]
    [Wrapper("AcDbSubDMesh")]
    public class SubDMesh : Entity
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal unsafe GcDbSubDMesh* GetImpObj() => (GcDbSubDMesh*)this.UnmanagedObject.ToPointer();

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        protected internal SubDMesh(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

        public void Cap(FullSubentityPath[] edges) => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

        public void Collapse(SubentityId subentityId) => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

        public void MergeFaces(FullSubentityPath[] faces) => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

        public void Spin(SubentityId subentFaceId) => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    [SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals", Justification = "Not available in managed code.")]
    [SuppressMessage("Microsoft.Usage", "CA2224:OverrideEqualsOnOverloadingOperatorEquals", Justification = "Not available in managed code.")]
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "The Dispose() methods are overriden by this class.")]
    [Wrapper("AcDbSubentityOverrule")]
    public abstract class SubentityOverrule : Overrule
    {
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        internal SubentityOverrule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal unsafe GcDbSubentityOverrule* GetImpObj() => (GcDbSubentityOverrule*)this.UnmanagedObject.ToPointer();

        /// <summary>
        /// Casts the native pointer to the handle type to reach setIdFilter and passes the id array
        /// as given. Being sealed, subclasses cannot replace how the filter reaches the engine.
        /// </summary>
        public sealed override unsafe void SetIdFilter(ObjectId[] ids) => ((SubentityOverruleHandle*)GetImpObj())->setIdFilter(ids);
    }
}
