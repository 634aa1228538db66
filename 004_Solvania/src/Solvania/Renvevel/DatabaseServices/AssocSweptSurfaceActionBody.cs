/*
 * Wraps a native associative action body for a swept surface, built on
 * AssocPathBasedSurfaceActionBody. The swept surface has three numeric parameters, scale factor,
 * align angle and twist angle. Each can be reached two ways: a Get/Set method pair that also
 * carries the driving expression and evaluator id, and a property that carries the number only.
 * CreateInstance is the static entry point that builds an action from ids and path references,
 * while the protected constructor only wraps a native object that already exists.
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
    /// 表示一个关联动作，该动作定义实体的扫掠面在参数化几何图形约束系统中的行为方式。
    /// 使用此类访问关联动作的用户可见参数。特定参数的关联变量从读取实体参数的关联动作中创建。
    /// </summary>
    [Wrapper("AcDbAssocSweptSurfaceActionBody"), TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocSweptSurfaceActionBody>))]
    public class AssocSweptSurfaceActionBody : AssocPathBasedSurfaceActionBody
    {
        /// <summary>
        /// Casts the handle kept by the base wrapper; there is no null check, so an IntPtr.Zero
        /// handle yields a null pointer.
        /// </summary>
        internal unsafe GcDbAssocSweptSurfaceActionBody* GetImpObj()
        {
            return (GcDbAssocSweptSurfaceActionBody*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// 从本机 RealDWG 指针构造新的 AssocSweptSurfaceActionBody
        /// </summary>
        /// <param name="unmanagedObjPtr">本机 AcDbAssocSweptSurfaceActionBody 的内存地址</param>
        /// <param name="autoDelete"></param>
        protected internal AssocSweptSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
            // Guards the finally block: while this stays false, any exception out of the
            // constructor body first runs Dispose(true), since no caller ever gets this half-built
            // object to dispose.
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
        /// 返回比例系数的参数值、计算该值的关联表达式以及表达式的计算器 ID 
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="evaluatorId"></param>
        /// <returns></returns>
        public double GetScaleFactor(out string expression, out string evaluatorId)
        {
            // The value is the return, and the expression and evaluator id come back through out
            // parameters, in the same order SetScaleFactor takes them.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 设置比例系数的参数值、计算该值的关联表达式以及表达式的计算器 ID 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="expression"></param>
        /// <param name="evaluatorId"></param>
        public void SetScaleFactor(double value, string expression, string evaluatorId)
        {
            // Takes the value, expression and evaluator id together, so the number and the
            // expression that drives it are set in one call, which the ScaleFactor property cannot
            // do.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 返回对齐角的参数值、计算该值的关联表达式以及表达式的计算器 ID 。
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="evaluatorId"></param>
        /// <returns></returns>
        public double GetAlignAngle(out string expression, out string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        /// <summary>
        /// 设置对齐角的参数值、计算该值的关联表达式以及表达式的计算器 ID 。
        /// </summary>
        /// <param name="value"></param>
        /// <param name="expression"></param>
        /// <param name="evaluatorId"></param>
        public void SetAlignAngle(double value, string expression, string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 返回扫掠面扭曲角的参数值、计算该值的关联表达式以及表达式的计算器 ID 。
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="evaluatorId"></param>
        /// <returns></returns>
        public double GetTwistAngle(out string expression, out string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 设置扭曲角的参数值、计算该值的关联表达式以及表达式的计算器 ID 。
        /// </summary>
        /// <param name="value"></param>
        /// <param name="expression"></param>
        /// <param name="evaluatorId"></param>
        public void SetTwistAngle(double value, string expression, string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 构造新的 AssocSweptSurfaceActionBody
        /// </summary>
        /// <param name="resultingSurfaceId"></param>
        /// <param name="sweptPath"></param>
        /// <param name="path"></param>
        /// <param name="sweptOptions"></param>
        /// <param name="enable"></param>
        /// <returns></returns>
        public static ObjectId CreateInstance(ObjectId resultingSurfaceId, PathRef sweptPath, PathRef path, SweepOptions sweptOptions, [MarshalAs(UnmanagedType.U1)] bool enable)
        {
            // Returns an ObjectId rather than a wrapper object; sweptPath and path are two
            // separate PathRef inputs, and enable is marshaled as a one-byte bool.
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// 获取和设置扫掠面扭曲角的参数值。
        /// </summary>
        /// <value></value>
        public double TwistAngle
        {
            // Moves the twist angle's number only; code that must also read or keep its expression
            // and evaluator id uses GetTwistAngle and SetTwistAngle.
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
        /// 获取和设置扫掠面对齐角的参数值。
        /// </summary>
        /// <value></value>
        public double AlignAngle
        {
            // Number only, like TwistAngle; the expression side of the align angle is reached
            // through GetAlignAngle and SetAlignAngle.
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
        /// 获取和设置扫掠面比例系数的参数值。
        /// </summary>
        /// <value></value>
        public double ScaleFactor
        {
            // Number only; GetScaleFactor and SetScaleFactor carry the expression and evaluator id
            // as well.
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}
