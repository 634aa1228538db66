/*
 * Gives RenderSettingsTraits a sealed concrete subclass. Its constructor only forwards the native
 * pointer and ownership flag, and its six overridden properties hold no state: every getter and
 * setter throws a Runtime.Exception with ErrorStatus.NotImplementedYet.
 */
using System;

namespace Solvania.Renvevel.GraphicsInterface
{
    #region Not Implemented (69)
    internal sealed class ImpRenderSettingsTraits : RenderSettingsTraits
    {
        /// <summary>
        /// Public, but the class is internal, so only code in this assembly can construct it.
        /// </summary>
        public ImpRenderSettingsTraits(IntPtr umanagedPointer, bool autoDelete) : base(umanagedPointer, autoDelete)
        { }

        /// <summary>
        /// Setters throw too, so assigning a value changes nothing native and raises the same
        /// exception as reading.
        /// </summary>
        public override bool BackFacesEnabled
        { get => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); set => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
        public override bool DiagnosticBackgroundEnabled
        { get => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); set => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
        public override bool MaterialEnabled
        { get => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); set => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
        public override bool ShadowsEnabled
        { get => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); set => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
        public override bool TextureSampling
        { get => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); set => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
        /// <summary>
        /// ModelScaleFactor behaves the same way; no default value is ever returned.
        /// </summary>
        public override double ModelScaleFactor
        { get => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); set => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
    }
    #endregion
}
