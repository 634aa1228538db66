/*
 * Managed RXObject wrapper around a native shadow parameters object, built through the internal
 * Create factory, which only forwards to the constructor. Identity is defined by the native
 * pointer: Equals compares the pointers that GetImpObj derives from UnmanagedObject, and
 * GetHashCode hashes that same handle. Two wrapper instances over one native object therefore
 * compare equal and land in the same hash bucket.
 */
using System;
using System.Runtime.InteropServices;

namespace Valrolio.Quavirel.GraphicsInterface
{
    [Valrolio.Quavirel.Runtime.Wrapper("AcGiShadowParameters")]
    public class ShadowParameters : Valrolio.Quavirel.Runtime.RXObject
    {
        /// <summary>
        /// Only forwards the pointer and auto-delete flag to RXObject, and is reachable from
        /// derived and same-assembly code.
        /// </summary>
        protected internal ShadowParameters(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        /// <summary> Creates a shadow parameters object. Internal API used by managed code. </summary>
        internal unsafe static ShadowParameters Create(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
        {
            // Builds a new wrapper on every call, even for a pointer that is already wrapped;
            // Equals still treats such wrappers as equal.
            return new ShadowParameters(unmanagedPointer, bAutoDelete);
        }

        /// <summary>
        /// Reinterprets the handle without any check, so the result is only as valid as the pointer
        /// given at construction.
        /// </summary>
        internal unsafe GcGiShadowParameters* GetImpObj()
        {
            IntPtr ptr = this.UnmanagedObject;
            return (GcGiShadowParameters*)ptr.ToPointer();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // A null argument, or one of another type, makes the as-cast yield null, and the
            // method returns false.
            ShadowParameters param = obj as ShadowParameters;
            if (param == null)
                return false;

            // Compares addresses, not settings: two wrappers over the same pointer are equal,
            // while two native objects with identical contents at different addresses are not.
            return GetImpObj() == param.GetImpObj();

        }

        public override int GetHashCode()
        {
            // Hashing the same handle that Equals compares keeps the two consistent, because equal
            // pointers give equal hash codes.
            return UnmanagedObject.GetHashCode();
        }

        /// <summary>
        /// Determines whether shape is visible.
        /// </summary>
        public bool ShapeVisibility
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Gets or sets the Extended Light Shape setting.
        /// </summary>
        public ExtendedLightShape ExtendedLightShape
        {
            get
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Gets or sets the Extended Light Length setting.
        /// </summary>
        public double ExtendedLightLength
        {
            get
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Gets or sets the Extended Light Radius setting.
        /// </summary>
        public double ExtendedLightRadius
        {
            get
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Gets or sets the Extended Light Width setting.
        /// </summary>
        public double ExtendedLightWidth
        {
            get
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Gets and sets the Shadow Samples setting for the current viewport.
        /// </summary>
        public short ShadowSamples
        {
            get
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Valrolio.Quavirel.Runtime.Exception(Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }
    }
}
