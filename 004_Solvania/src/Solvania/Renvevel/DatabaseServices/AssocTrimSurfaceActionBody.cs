/*
 * Wraps a native associative action body that trims a surface, built on
 * AssocPathBasedSurfaceActionBody. Trim input travels as an array of SurfaceTrimInfo objects plus
 * an autoExtend flag. The same inputs go both to SetTrimInfo on an existing body and to the static
 * CreateInstance, which returns an ObjectIdCollection rather than a single id. MakeTrimPermanent
 * and Untrim act on the trim state the body already holds, and TrimmedArea reports a result.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;


namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 表示一个关联动作，该动作定义实体的扫掠面在参数化几何图形约束系统中的行为方式。使用此类访问关联动作的用户可见参数。
    /// 特定参数的关联变量从读取实体参数的关联动作中创建.
    /// </summary>
    [Wrapper("AcDbAssocTrimSurfaceActionBody"), TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocTrimSurfaceActionBody>))]
    public class AssocTrimSurfaceActionBody : AssocPathBasedSurfaceActionBody
    {
        /// <summary>
        /// Casts the base wrapper's stored handle to the native type with no null check.
        /// </summary>
        internal unsafe GcDbAssocTrimSurfaceActionBody* GetImpObj()
        {
            return (GcDbAssocTrimSurfaceActionBody*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// 从本机 RealDWG 指针构造新的 AssocTrimSurfaceActionBody
        /// </summary>
        /// <param name="unmanagedObjPtr">本机 TrimSurfaceActionBody 的内存地址</param>
        /// <param name="autoDelete"></param>
        protected internal AssocTrimSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
            // Same construction guard as the other wrappers: Dispose(true) runs in the finally
            // block whenever the body exits before success is set.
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
        /// <param name="trimInfoArray"></param>
        /// <param name="autoExtend"></param>
        public void SetTrimInfo(SurfaceTrimInfo[] trimInfoArray, [MarshalAs(UnmanagedType.U1)] bool autoExtend)
        {
            // The array holds one SurfaceTrimInfo per trim element, while the single autoExtend
            // flag applies to the whole call, not to each element.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 使修剪变成永久。必须调用 MakeTrimPermanent，才可将修剪的实体添加到图形数据库。
        /// </summary>
        public void MakeTrimPermanent()
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 反向修剪修剪的实体，除非调用 TrimSurfaceActionBody::makeTrimPermanent。
        /// </summary>
        public void Untrim()
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 创建新的 TrimSurfaceActionBody 动作。
        /// </summary>
        /// <param name="resultingSurfaceId"></param>
        /// <param name="trimInfo"></param>
        /// <param name="autoExtend"></param>
        /// <param name="enable"></param>
        /// <returns></returns>
        public static ObjectIdCollection CreateInstance(ObjectId resultingSurfaceId, SurfaceTrimInfo[] trimInfo, [MarshalAs(UnmanagedType.U1)] bool autoExtend, [MarshalAs(UnmanagedType.U1)] bool enable)
        {
            // Unlike the swept-surface factory, which returns one ObjectId, this one returns an
            // ObjectIdCollection; trimInfo and autoExtend have the same shape as in SetTrimInfo.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        /// <summary>
        /// 获取 TrimSurfaceActionBody 动作所修剪的曲面的修剪面积。
        /// </summary>
        /// <value></value>
        public double TrimmedArea
        {
            // Getter only: the class exposes no way to set the trimmed area.
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}
