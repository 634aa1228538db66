/*
 * Exposes the settings of a native attribute definition, a text entity derived from DBText, as
 * .NET properties. Every accessor gets the native pointer through GetImpObj and hands it to a
 * Module1 function. Nothing is cached on the managed side, so each read sees the native object's
 * current state. Boolean and integer properties have a getter and a setter, while Prompt, Tag and
 * IsMTextAttributeDefinition are read-only.
 */
using System;

using System.Runtime.CompilerServices;
using System.ComponentModel;

using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbAttributeDefinition")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<AttributeDefinition>))]
    public unsafe class AttributeDefinition : DBText
    {

        #region Private Wrapper code

        /// <summary>
        /// Reinterprets the address held by the base wrapper as the native attribute-definition
        /// type; no check is made, so the wrapper must have been built over such an object.
        /// </summary>
        internal unsafe GcDbAttributeDefinition* GetImpObj()
        {
            return (GcDbAttributeDefinition*)this.UnmanagedObject.ToPointer();
        }

        protected unsafe internal AttributeDefinition(
            System.IntPtr unmanagedObjPtr, bool autoDelete)
             : base(unmanagedObjPtr, autoDelete)
        {
        }
        #endregion

        // Wrapped .ObjectARX code

        public bool Constant
        {
            get
            {
                return Module1.afck(this.GetImpObj());
            }
            set
            {
                Module1.afcj(this.GetImpObj(), value);
            }
        }
        public int FieldLength
        {
            get
            {
                return Module1.afci(this.GetImpObj());
            }
            set
            {
                // The int is cast unchecked to ushort, so only its low 16 bits reach the native
                // side: 70000 arrives as 4464, and -1 arrives as 65535.
                Module1.afch(this.GetImpObj(), unchecked((ushort)(value)));
            }
        }
        public bool Invisible
        {
            get
            {
                return Module1.afcg(this.GetImpObj());
            }
            set
            {
                Module1.afcf(this.GetImpObj(), value);
            }
        }
        public bool IsMTextAttributeDefinition
        {
            get
            {
                return Module1.afce(this.GetImpObj());
            }
        }
        public bool LockPositionInBlock
        {
            get
            {
                return Module1.afcc(this.GetImpObj());
            }
            set
            {
                Module1.afcb(this.GetImpObj(), value);
            }
        }
        public bool Preset
        {
            get
            {
                return Module1.afby(this.GetImpObj());
            }
            set
            {
                Module1.afbx(this.GetImpObj(), value);
            }
        }
        public string Prompt
        {
            get
            {
                // Each read builds a new managed string from what Module1.afbw returns.
                return new string(Module1.afbw(this.GetImpObj()));
            }
        }
        public string Tag
        {
            get
            {
                return new string(Module1.afbv(this.GetImpObj()));
            }
        }
        public bool Verifiable
        {
            get
            {
                return Module1.afbu(this.GetImpObj());
            }
            set
            {
                Module1.afbt(this.GetImpObj(), value);
            }
        }
    }
}
