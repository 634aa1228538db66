/*
 * Wraps a native block attribute on top of DBText. Each property calls AcDbAttributeInterop on the
 * pointer from GetImpObj at the moment it is read or written, so nothing is cached and a get
 * reflects the native object as it is. Tag, IsConstant, IsMTextAttribute, IsPreset and
 * IsVerifiable are read-only here, while FieldLength, Invisible and LockPositionInBlock can also
 * be set.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 表示块属性的标记。
    /// </summary>
    [Wrapper("AcDbAttribute"), TypeDescriptionProvider(typeof(TypeDescriptionProvider<AttributeReference>))]
    public class AttributeReference : DBText
    {
        /// <summary>
        /// Casts the DBText base's handle to the native attribute type without a null check; every
        /// property below goes through it.
        /// </summary>
        internal unsafe GcDbAttribute* GetImpObj()
        {
            return (GcDbAttribute*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// 从本机 RealDWG 指针构造新的 AttributeReference
        /// </summary>
        /// <param name="unmanagedObjPtr">本机 AcDbAttribute 的内存地址</param>
        /// <param name="autoDelete"></param>
        protected internal AttributeReference(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete) { }

        /// <summary>
        /// 获取一个值，该值指示此属性是否是属性定义的常量。
        /// </summary>
        /// <value></value>
        public unsafe bool IsConstant
        {
            // MarshalAs U1 describes the bool as one byte, the size of a native bool, rather than
            // the four-byte default used for interop.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return AcDbAttributeInterop.acdbAttributeIsConstant(GetImpObj());
            }
        }
        /// <summary>
        /// 获取和设置属性字段长度的无符号整数（似乎仅在 AutoCAD 中对属性定义有效）。
        /// </summary>
        /// <value></value>
        public unsafe int FieldLength
        {
            get
            {
                return AcDbAttributeInterop.acdbAttributeFieldLength(GetImpObj());
            }
            set
            {
                // The cast keeps only the low 16 bits in the default unchecked context: 70000 is
                // stored as 4464 and -1 as 65535, so only values from 0 to 65535 round-trip
                // through the getter.
                AcDbAttributeInterop.acdbAttributeSetFieldLength(GetImpObj(), (ushort)value);
            }
        }
        /// <summary>
        /// 获取和设置一个值，该值指示块属性的标记是否应设为不可见。
        /// </summary>
        /// <value></value>
        public unsafe bool Invisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return AcDbAttributeInterop.acdbAttributeInvisible(GetImpObj());
            }
            // param: MarshalAs applies the same one-byte bool layout to the value passed to the
            // setter.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                AcDbAttributeInterop.acdbAttributeSetInvisible(GetImpObj(), value);
            }
        }
        /// <summary>
        /// 获取一个值，该值指示属性是否为 MTEXT 属性。
        /// </summary>
        /// <value></value>
        public unsafe bool IsMTextAttribute
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Read-only here: this class offers no way to switch an attribute between
                // single-line and MTEXT form.
                return AcDbAttributeInterop.acdbAttributeIsMTextAttribute(GetImpObj());
            }
        }
        /// <summary>
        /// 获取和设置一个值，该值指示是否锁定块插入点的属性位置。
        /// </summary>
        /// <value></value>
        public unsafe bool LockPositionInBlock
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return AcDbAttributeInterop.acdbAttributeLockPositionInBlock(GetImpObj());
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                AcDbAttributeInterop.acdbAttributeSetLockPositionInBlock(GetImpObj(), value);
            }
        }
        /// <summary>
        /// 获取一个值，该值指示是否返回块的属性字符串是否已更改。
        /// </summary>
        /// <value></value>
        public unsafe bool IsPreset
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return AcDbAttributeInterop.acdbAttributeIsPreset(GetImpObj());
            }
        }
        /// <summary>
        /// 获取块参照中的属性的标记。
        /// </summary>
        /// <value></value>
        public unsafe string Tag
        {
            get
            {
                // The string constructor copies the native null-terminated text into a new managed
                // string, so the result stays valid whatever later happens to the native buffer.
                return new string(AcDbAttributeInterop.acdbAttributeTag(GetImpObj()));
            }
        }
        /// <summary>
        /// 获取一个值，该值指示是否可以验证该属性。
        /// </summary>
        /// <value></value>
        public unsafe bool IsVerifiable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return AcDbAttributeInterop.acdbAttributeIsVerifiable(GetImpObj());
            }
        }
    }
}
