/*
 * Wraps a native wood texture as a ProceduralTexture and adds equality operators.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiWoodTexture")]
    public sealed class WoodTexture : ProceduralTexture
    {
        internal unsafe GcGiWoodTexture* GetImpObj()
        {
            return (GcGiWoodTexture*)(this.UnmanagedObject.ToPointer());
        }

        protected internal WoodTexture(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
        }

        public static bool operator ==(WoodTexture a, WoodTexture b)
        {
            // Two null references compare equal, and a null left side never equals a non-null
            // right side. Otherwise the inherited Equals decides.
            if (null == (object)a)
                return (null == (object)b);

            return a.Equals(b);
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators always agree.
        /// </summary>
        public static bool operator !=(WoodTexture a, WoodTexture b)
        {
            return !(a == b);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
