/*
 * Abstract render-settings traits built on NonEntityTraits. It adds six abstract settings that
 * every concrete subclass must implement: five booleans and the ModelScaleFactor double. All
 * entity traits inherited from NonEntityTraits keep throwing or doing nothing.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiRenderSettingsTraits")]
    public abstract class RenderSettingsTraits : NonEntityTraits
    {
        /// <summary>
        /// Views the wrapped handle as the native render-settings traits type. This hides the
        /// same-named method in NonEntityTraits, which returns the base native type.
        /// </summary>
        unsafe internal GcGiRenderSettingsTraits* GetImpObj()
        {
            return (GcGiRenderSettingsTraits*)UnmanagedObject.ToPointer();
        }

        protected internal RenderSettingsTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        /// <summary>
        /// Each boolean property declares one-byte bool marshaling on its getter return value and
        /// setter parameter.
        /// </summary>
        public abstract bool BackFacesEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public abstract bool DiagnosticBackgroundEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public abstract bool MaterialEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public abstract bool ShadowsEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public abstract bool TextureSampling
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public abstract double ModelScaleFactor
        { get; set; }
    }
}
