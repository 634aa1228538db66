/*
 * Abstract managed base for a native protocol extension through which a DBObject exposes named
 * values as ResultBuffer contents. Every member is keyed by the same pair, the database object and
 * a value name. A subclass must implement GetValue and may override CanGetValue, CanSetValue and
 * SetValue, which are virtual rather than abstract. Construction wraps an existing native pointer
 * through RXObject.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 定义了关联值协议，通过它实体可以通过 AcDbAssocValueProviderPE 对象提供给定值的值。
    /// 默认情况下，AcDbEntity 类会继承此类，但并不实现其方法。
    /// 派生类需要实现其方法，才能为对象提供值。
    /// </summary>
    [Wrapper("AcDbAssocValueProviderPE"), TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocValueProviderPE>))]
    public abstract class AssocValueProviderPE : RXObject
    {
        /// <summary>
        /// 这是个必须由子类实现的纯虚函数。
        /// 获取对象的值。
        /// </summary>
        /// <param name="dbObj"></param>
        /// <param name="valueName"></param>
        /// <returns></returns>
        public abstract ResultBuffer GetValue(DBObject dbObj, string valueName);

        /// <summary>
        /// Casts the RXObject handle to the native type without a null check.
        /// </summary>
        internal unsafe GcDbAssocValueProviderPE* GetImpObj()
        {
            return (GcDbAssocValueProviderPE*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// 自从本机 RealDWG 指针构造新的 AssocValueProviderPE
        /// </summary>
        /// <param name="unmanagedObjPtr">本机 AcDbAssocValueProviderPE 的内存地址</param>
        /// <param name="autoDelete"></param>
        protected internal AssocValueProviderPE(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
            // While success is false the finally block disposes the object, so a constructor body
            // that throws does not leave a live wrapper behind for a caller who never receives it.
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
        /// 确定是否能获取对象的值。
        /// </summary>
        /// <param name="dbObj"></param>
        /// <param name="valueName"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool CanGetValue(DBObject dbObj, string valueName)
        {
            // Virtual, not abstract, so a subclass compiles without overriding it; GetValue is the
            // only member a subclass must implement.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        /// <summary>
        /// 确定是否能设置对象的值。
        /// </summary>
        /// <param name="dbObj"></param>
        /// <param name="valueName"></param>
        /// <returns></returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool CanSetValue(DBObject dbObj, string valueName)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 设置对象的值。
        /// </summary>
        /// <param name="dbObj"></param>
        /// <param name="valueName"></param>
        /// <param name="newValue"></param>
        public virtual void SetValue(DBObject dbObj, string valueName, ResultBuffer newValue)
        {
            // newValue has the same ResultBuffer type that GetValue returns, so a value read
            // through GetValue can be handed back here for the same dbObj and valueName.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
