/*
 * Wraps a native single-edge persistent subentity id as an AssocPersSubentityId, so it can be
 * passed wherever the base type's IsEqualTo, SubentType, TransientSubentCount and IsNull overrides
 * are called. The native pointer and autoDelete flag go to the base wrapper at construction, and
 * GetImpObj later reads that stored handle back as the typed native pointer. IsNull is fixed at
 * false, so an instance of this class never reports itself as a null id.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 表示引用单个实体引用的关联永久子实体 ID。
    /// </summary>
    [Wrapper("AcDbAssocSingleEdgePersSubentId"), TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocSingleEdgePersSubentId>))]
    public class AssocSingleEdgePersSubentId : AssocPersSubentityId
    {
        /// <summary>
        /// Casts the handle held by the base wrapper without a null check, so an IntPtr.Zero handle
        /// comes back as a null pointer.
        /// </summary>
        internal unsafe GcDbAssocSingleEdgePersSubentId* GetImpObj() => (GcDbAssocSingleEdgePersSubentId*)UnmanagedObject.ToPointer();
        /// <summary>
        /// 从本机 RealDWG 指针构造新的 AssocSingleEdgePersSubentId
        /// </summary>
        /// <param name="unmanagedObjPtr">本机 AcDbAssocSingleEdgePersSubentId 的内存地址</param>
        /// <param name="autoDelete"></param>
        protected internal AssocSingleEdgePersSubentId(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
            // The flag separates a completed construction from an aborted one: while it is false,
            // the finally block disposes this object before the exception leaves the constructor,
            // because the caller never receives a reference it could dispose itself.
            bool success = false;
            try
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            finally
            {
                if (!success)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// 确定两个子实体 ID 是否相等，如果相等，则返回 true，否则返回 false。
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="other"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsEqualTo(Entity entity, AssocPersSubentityId other)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 确定由此对象标识的子实体的类型。
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override SubentityType SubentType(Entity entity)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 返回计算引用的实体的瞬态子实体的数量。
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override int TransientSubentCount(Entity entity)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }


        /// <summary>
        /// 确定此类的当前实例是否表示永久子实体。
        /// </summary>
        /// <value></value>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "Match to ArxCLR"), SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Match to ArxCLR")]
        public override bool IsNull { [return: MarshalAs(UnmanagedType.U1)] get => false; }
    }
}
