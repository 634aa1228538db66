namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using System;
    using System.Runtime.InteropServices;

    //
    // Summary:
    //     A scale given by a numerator and a denominator.
    public struct CustomScale
    {
        internal Double m_denominator;
        internal Double m_numerator;

        /// <summary>
        /// <para>Creates a custom scale from a numerator and a denominator.</para>
        /// </summary>
        /// <param name="numerator">
        /// <para>The numerator of the scale.</para>
        /// </param>
        /// <param name="denominator">
        /// <para>The denominator of the scale.</para>
        /// </param>
        public CustomScale(Double numerator, Double denominator)
        {
            // Values are stored without checks, so a zero or negative denominator is accepted.
            m_numerator = numerator;
            m_denominator = denominator;
        }

        /// <summary>
        /// <para>Determines whether the input object is a CustomScale equal to this instance
        /// using the current global tolerance.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override Boolean Equals(Object obj)
        {
            // A null argument, or any type other than CustomScale, gives false before the
            // tolerance test.
            if (!(obj is CustomScale))
            {
                return false;
            }
            return IsEqualTo((CustomScale)obj, Tolerance.Global);
        }

        /// <summary>
        /// <para>Same as System.Object.GetHashCode().</para>
        /// </summary>
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// <para>Determines whether the input CustomScale is equal to this instance up to tolerance.</para>
        /// </summary>
        /// <param name="a">
        /// <para>The input CustomScale.</para>
        /// </param>
        /// <param name="tolerance">
        /// <para>The tolerance to be used for comparison.</para>
        /// </param>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsEqualTo(CustomScale a, Tolerance tolerance)
        {
            // The pair (numerator, denominator) is treated as a 2D point. The two scales are equal
            // only when the Euclidean distance between them is strictly less than m_equalVector.
            // For example, (1,2) against (1.0003,2.0004) gives a distance of 0.0005. The ratio
            // itself is never compared, so 1:2 and 2:4 are not equal.
            Double numeratorDelta = m_numerator - a.m_numerator;
            Double denominatorDelta = m_denominator - a.m_denominator;
            if (Math.Sqrt(denominatorDelta * denominatorDelta + numeratorDelta * numeratorDelta) >= tolerance.m_equalVector)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// <para>Determines whether the input CustomScale is equal to this instance
        /// using the current global tolerance.</para>
        /// </summary>
        /// <param name="a">
        /// <para>The input CustomScale.</para>
        /// </param>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsEqualTo(CustomScale a)
        {
            return IsEqualTo(a, Tolerance.Global);
        }

        /// <summary>
        /// <para>Determines if two CustomScale instances are equal.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator ==(CustomScale a, CustomScale b)
        {
            return a.IsEqualTo(b, Tolerance.Global);
        }

        /// <summary>
        /// <para>Determines if two CustomScale instances are not equal.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator !=(CustomScale a, CustomScale b)
        {
            return !a.IsEqualTo(b, Tolerance.Global);
        }

        /// <summary>
        /// <para>Formats the scale as "(numerator,denominator)".</para>
        /// </summary>
        public String ToString(IFormatProvider provider)
        {
            // A null provider makes String.Format use the current culture, so the digits in the
            // output can change with locale.
            return String.Format(provider, "({0},{1})", m_numerator, m_denominator);
        }

        /// <summary>
        /// <para>Formats the scale as "(numerator,denominator)".</para>
        /// </summary>
        public override String ToString()
        {
            // Equivalent to formatting with the current culture.
            return ToString(null);
        }

        /// <summary>
        /// Gets the denominator of the scale.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public Double Denominator
        {
            get { return this.m_denominator; }
        }

        /// <summary>
        /// Gets the numerator of the scale.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public Double Numerator
        {
            get { return this.m_numerator; }
        }
    }
}
