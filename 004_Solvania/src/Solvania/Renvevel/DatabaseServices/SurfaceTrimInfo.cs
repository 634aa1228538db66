/*
 * Wraps one native trim element used by the trim-surface action: the id of the tool surface or
 * curve, the relation that says which side of the tool is kept, and for curves a projection
 * vector. DisposableWrapper keeps the native pointer, and DeleteUnmanagedObject is the override
 * through which the native object is freed. The two SetTrimInfo overloads set the surface form,
 * with a subentity id, or the curve form, with a projection vector.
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
    /// 定义修剪关联操作中的单个修剪体积元素。
    /// </summary>
    [Wrapper("AcDbSurfaceTrimInfo"), TypeDescriptionProvider(typeof(TypeDescriptionProvider<SurfaceTrimInfo>))]
    public class SurfaceTrimInfo:DisposableWrapper
    {
        /// <summary>
        /// Casts the DisposableWrapper handle to the native type without a null check;
        /// DeleteUnmanagedObject frees through it.
        /// </summary>
        internal unsafe GcDbSurfaceTrimInfo* GetImpObj()
        {
            return (GcDbSurfaceTrimInfo*)UnmanagedObject.ToPointer();
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            // The delete receives the typed GcDbSurfaceTrimInfo pointer rather than a raw address.
            Module1.delete(GetImpObj());
        }
        /// <summary>
        /// 从本机 RealDWG 指针构造新的 SurfaceTrimInfo
        /// </summary>
        /// <param name="unmanagedObjPtr">本机 SurfaceTrimInfo 的内存地址</param>
        /// <param name="autoDelete"></param>
        protected internal SurfaceTrimInfo(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
            // While success is false the finally block runs Dispose(true) before the exception
            // reaches the caller, who never receives the object.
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
        /// 设置与要修剪的实体相关的数据成员以及一个表达修剪实体和修剪体积之间的关系的值：
        /// 体积外（散发）或体积内（保留）。
        /// </summary>
        /// <param name="surfaceId"></param>
        /// <param name="relation"></param>
        /// <param name="subEntityId"></param>
        public void SetTrimInfo(CompoundObjectId surfaceId, TrimRelation relation, SubentityId subEntityId)
        {
            // The surface overload identifies the tool by a CompoundObjectId plus a SubentityId
            // and takes no projection vector.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 设置与要修剪的实体相关的数据成员以及表达要使用的向量的值，并表达修剪实体和修剪体积之间的关系（体积外（散发）或体积内（保留））。
        /// </summary>
        /// <param name="curveId"></param>
        /// <param name="projVector"></param>
        /// <param name="relation"></param>
        public unsafe void SetTrimInfo(CompoundObjectId curveId, Vector3d projVector, TrimRelation relation)
        {
            // The curve overload replaces the subentity id with a projection vector and takes the
            // same TrimRelation as the surface overload.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 获取和设置用于修剪的投影向量。
        /// </summary>
        /// <value></value>
        public Vector3d ProjVector
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }

        // 定义实体的体积和修剪实体之间的关系的 TrimRelation type
        /// <summary>
        /// 获取和设置实体的体积被修剪实体之间的关系。
        /// </summary>
        /// <value></value>
        public TrimRelation Relation
        {
            // TrimRelation gives InsideTool the value 0 and OutsideTool the value 1, so a
            // zero-initialized TrimRelation reads as InsideTool.
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        /// <summary>
        /// 获取/设置用于修剪另一个实体的修剪实体的对象 ID。
        /// </summary>
        /// <value></value>
        public CompoundObjectId ToolBodyId
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        /// <summary>
        /// 如果执行了 SetTrimInfoCurve() 方法而不是 SetTrimInfoSurface() 方法，则返回 true；否则返回 false。
        /// </summary>
        /// <value></value>
        public bool IsCurve
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        /// <summary>
        /// 枚举数定义必须修剪实体的曲面区域
        /// </summary>
        public enum TrimRelation
        {
            /// <summary>
            /// 在体积之外 
            /// </summary>
            OutsideTool = 1,
            /// <summary>
            /// 在体积内 
            /// </summary>
            InsideTool = 0
        }
    }
}
