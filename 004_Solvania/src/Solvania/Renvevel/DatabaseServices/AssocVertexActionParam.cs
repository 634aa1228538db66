/*
 * Wraps a native associative action parameter that holds a reference to one vertex of an entity,
 * built on AssocActionParam. The reference goes in through SetVertexRef together with two
 * booleans, isReadDep and isWriteDep, and comes back through GetVertexRef.
 * DependentOnCompoundObject reports the compound object the reference depends on. The constructor
 * wraps an existing native pointer and disposes the wrapper if its body does not complete.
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
    /// 此类充当关联操作参数对象的基类。
    /// 关联操作参数对象概述了关联操作生成的某个动作正在使用的数据从何处结束。
    /// </summary>
    [Wrapper("AcDbAssocVertexActionParam"), TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocVertexActionParam>))]
    public class AssocVertexActionParam : AssocActionParam
    {
        /// <summary>
        /// Casts the base wrapper's handle to the native type; no null check is made.
        /// </summary>
        internal unsafe GcDbAssocVertexActionParam* GetImpObj()
        {
            return (GcDbAssocVertexActionParam*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// 从本机 RealDWG 指针构造新的 AssocVertexActionParam
        /// </summary>
        /// <param name="unmanagedObjPtr">本机 AssocVertexActionParam 的内存地址</param>
        /// <param name="autoDelete"></param>
        protected internal AssocVertexActionParam(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
            // Until success is set, the finally block runs Dispose(true), so an exception from the
            // body does not leave an undisposed wrapper.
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
        /// 设置实体的顶点引用。
        /// </summary>
        /// <param name="pointRef"></param>
        /// <param name="isReadDep"></param>
        /// <param name="isWriteDep"></param>
        public void SetVertexRef(VertexRef pointRef, [MarshalAs(UnmanagedType.U1)] bool isReadDep, [MarshalAs(UnmanagedType.U1)] bool isWriteDep)
        {
            // isReadDep and isWriteDep are independent flags, so all four combinations, including
            // both and neither, can be passed; each is marshaled as one byte.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 返回实体的顶点引用。
        /// </summary>
        /// <returns></returns>
        public unsafe VertexRef GetVertexRef()
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 获取实体上依赖点引用的组合对象（如果有）。获取的返回值可能为 null。
        /// </summary>
        /// <value></value>
        public CompoundObjectId DependentOnCompoundObject
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}
