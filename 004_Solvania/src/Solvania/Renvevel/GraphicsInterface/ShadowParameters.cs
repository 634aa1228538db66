/*
 * Wrapper for native shadow parameters, created through the internal Create factory or a subclass
 * constructor. Two wrappers compare equal exactly when they point at the same native object, and
 * they hash from that same handle. Every shadow property accessor throws Runtime.Exception with
 * ErrorStatus.NotImplementedYet.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiShadowParameters")]
    public class ShadowParameters : RXObject
    {
        #region Constructors

        protected internal ShadowParameters(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        #endregion //Constructors

        /// <summary>
        /// Wraps the pointer in a new instance on every call; bAutoDelete passes through unchanged
        /// to the constructor.
        /// </summary>
        internal static ShadowParameters Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
        {
            return new ShadowParameters(unmanagedPointer, bAutoDelete);
        }

        unsafe internal GcGiShadowParameters* GetImpObj()
        {
            return (GcGiShadowParameters*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Two ShadowParameters objects are equal if their unmanaged
        /// pointers are equal.
        /// </summary>
        /// <returns>true if UnmanagedPointer objects are equal, otherwise false.</returns>
        /// 
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // 'as' turns both null and any object that is not a ShadowParameters or subclass into
            // null. Those cases return false instead of throwing.
            ShadowParameters lhs = obj as ShadowParameters;
            if (lhs == null)
            {
                return false;
            }
            // Compares native addresses only, so separately created wrappers around one native
            // object are equal.
            return (this.GetImpObj() == lhs.GetImpObj());
        }

        public override int GetHashCode()
        {
            // Hashing the same UnmanagedObject that Equals compares keeps equal wrappers in the
            // same bucket, as Dictionary and HashSet require.
            return UnmanagedObject.GetHashCode();
        }

        /// <summary>
        /// ShapeVisibility and every property after it throw on both get and set. No value can be
        /// read or stored through this wrapper.
        /// </summary>
        public bool ShapeVisibility
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { throw new Exception(ErrorStatus.NotImplementedYet); }
        }
        
        public ExtendedLightShape ExtendedLightShape 
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Exception(ErrorStatus.NotImplementedYet); }
        }

        public double ExtendedLightLength
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Exception(ErrorStatus.NotImplementedYet); }
        }

        public double ExtendedLightRadius
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Exception(ErrorStatus.NotImplementedYet); }
        }

        public double ExtendedLightWidth
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Exception(ErrorStatus.NotImplementedYet); }
        }

        public short ShadowSamples
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Exception(ErrorStatus.NotImplementedYet); }
        }
    }
}
