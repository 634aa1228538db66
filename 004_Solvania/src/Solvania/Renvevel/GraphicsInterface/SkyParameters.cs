/*
 * Wraps native sky parameters and gives them value equality. Equals asks the native comparison in
 * Graphics.SkylightBackground, and the == and != operators go through Equals after handling nulls.
 * SunDirection is read from the native object on each access.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiSkyParameters")]
    public sealed class SkyParameters : RXObject
    {
        internal unsafe GcGiSkyParameters* GetImpObj()
        {
            return (GcGiSkyParameters*)(this.UnmanagedObject.ToPointer());
        }

        protected internal SkyParameters(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
        }

        public override unsafe System.Boolean Equals(object obj)
        {
            SkyParameters other = obj as SkyParameters;
            // Null, or any object that isn't SkyParameters, compares unequal.
            if (null == other)
                return false;

            GcGiSkyParameters* otherPtr = other.GetImpObj();
            return (Graphics.SkylightBackground.AreEqual(this.GetImpObj(), otherPtr));
        }

        public static bool operator !=(SkyParameters a, SkyParameters b)
        {
            return !(a == b);
        }

        public static bool operator ==(SkyParameters a, SkyParameters b)
        {
            // Two null references are equal, and a null left side never equals a non-null right
            // side. A non-null left side defers to Equals, which returns false for a null right
            // side.
            if(null==(object)a)
                return (null==(object)b);

            return a.Equals(b);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public unsafe Solvania.Renvevel.Geometry.Vector3d SunDirection
        {
            get
            {
                // Builds a new Vector3d from the native result on every read. The property has no
                // setter.
                Solvania.Renvevel.Geometry.Vector3d sunDirection = new Solvania.Renvevel.Geometry.Vector3d(Graphics.SkylightBackground.GetSunDirection(this.GetImpObj()));
                return sunDirection;
            }
        }
    }
}
