/*
 * Wraps a native associative variable as an AssocAction. The constructor only forwards the native
 * pointer and autoDelete flag to the base, and globalCallback is static, so the
 * AssocVariableCallback it returns is not tied to any one variable.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 表示一个参数化约束变量。变量可以用来作为表达式的一部分。
    /// 如果一个自由变量或约束变量发生改变，则求解器会求解参数化系统。
    /// </summary>
    [Wrapper("AcDbAssocVariable"), TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocVariable>))]
    public class AssocVariable : AssocAction
    {
        /// <summary>
        /// Casts the handle held by the AssocAction base; an IntPtr.Zero handle gives a null
        /// pointer.
        /// </summary>
        internal unsafe GcDbAssocVariable* GetImpObj()
        {
            return (GcDbAssocVariable*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// 从本机 RealDWG 指针构造新的 AssocVariable
        /// </summary>
        /// <param name="unmanagedObjPtr">本机 AcDbAssocVariable 的内存地址</param>
        /// <param name="autoDelete"></param>
        protected internal AssocVariable(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }

        /// <summary>
        /// 获取变量的全局关联。
        /// </summary>
        /// <returns></returns>
        public static AssocVariableCallback globalCallback()
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
