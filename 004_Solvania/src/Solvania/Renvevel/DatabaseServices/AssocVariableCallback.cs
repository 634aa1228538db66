/*
 * Abstract owner of a native variable callback pointer, whose subclasses decide whether a variable
 * may be erased and check a proposed name and expression pair. The pointer and autoDelete flag are
 * fixed at construction. The public Dispose runs the virtual Dispose(bool), which releases through
 * DisposeImpObj, and then suppresses finalization.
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
    /// 命名的关联变量可以连接到回调类。完成此操作后，对象可以“通知”您的应用程序有关变量名和关联表达式方面的事件。
    /// </summary>
    [Wrapper("AcDbAssocVariableCallback"), TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocVariableCallback>))]
    public abstract partial class AssocVariableCallback:IDisposable
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool CanBeErased(AssocVariable variable);

        public abstract string ValidateNameAndExpression(AssocVariable variable, string nameToValidate, string expressionToValidate);

        private unsafe GcDbAssocVariableCallback* m_pImpObj;
        internal unsafe GcDbAssocVariableCallback* GetImpObj() => m_pImpObj;

        bool m_bautoDelete;
        /// <summary>
        /// 从本机 RealDWG 指针构造新的 AssocVariableCallback
        /// </summary>
        /// <param name="unmanagedObjPtr">本机 AssocVariableCallback 的内存地址</param>
        /// <param name="autoDelete"></param>
        protected internal unsafe AssocVariableCallback(GcDbAssocVariableCallback* unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            // These default assignments are overwritten by the next two lines, so the final state
            // comes from the arguments alone.
            m_pImpObj = default;
            m_bautoDelete = default;
            m_pImpObj = unmanagedObjPtr;
            m_bautoDelete = autoDelete;
        }

        /// <summary>
        /// Only the disposing path releases the native object; a call with false does nothing in
        /// this class.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) DisposeImpObj(); }
        /// <summary>
        /// Deletes the native callback when this wrapper owns it; the pointer is dropped either way.
        /// </summary>
        private unsafe void DisposeImpObj()
        {
            if (m_bautoDelete && m_pImpObj != null)
                Module1.delete(m_pImpObj);
            m_pImpObj = null;
        }
        public void Dispose()
        {
            Dispose(true);
            // Stops a finalizer, if a subclass declares one, from running after the native object
            // has already been released.
            GC.SuppressFinalize(this);
        }
    }
}
