/*
 * Thin wrapper over a native associative value dependency that adds nothing but a typed pointer
 * view; its constructor body is empty and passes the pointer and autoDelete flag straight to
 * AssocDependency.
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
    /// 应用于输入参数或输出参数的关联依赖关系，并且指定参数值作为该关联动作的依赖关系中的一个导出。
    /// </summary>
    [Wrapper("AcDbAssocValueDependency"), TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocValueDependency>))]
    public class AssocValueDependency : AssocDependency
    {
        /// <summary>
        /// Casts the handle stored by AssocDependency; an IntPtr.Zero handle yields a null pointer.
        /// </summary>
        internal unsafe GcDbAssocValueDependency* GetImpObj()
        {
            return (GcDbAssocValueDependency*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// 从本机 RealDWG 指针构造新的 AssocValueDependency
        /// </summary>
        /// <param name="unmanagedObjPtr">本机 AcDbAssocValueDependency 的内存地址</param>
        /// <param name="autoDelete"></param>
        protected internal AssocValueDependency(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete) { }
    }
}
