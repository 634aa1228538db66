/*
 * Holds two scale factors, X and Y, compared within a tolerance. The parameterless IsEqualTo and
 * IsProportional, and the == and != operators, take Tolerance.Global and call the overloads that
 * accept a Tolerance. Multiplication scales both factors by one number.
 */
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{    
    [Wrapper("AcGeScale2d")]
    public partial struct Scale2d
    {
        /// <summary>
        /// Internal fields, so outside the assembly the factors are read only through X and Y.
        /// </summary>
        internal double m_x;
        internal double m_y;
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsEqualTo(Scale2d other)
        {
            Tolerance tol = Tolerance.Global;
            return IsEqualTo(other, tol);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsProportional()
        {
            Tolerance tol = Tolerance.Global;
            return IsProportional(tol);
        }
        /// <summary>
        /// Equal when the factors differ by at most tolerance.EqualVector, taken as a vector.
        /// </summary>
        public bool IsEqualTo(Scale2d other, Tolerance tol)
        {
            // Distance between the two factor pairs. For example, (2, 3) and (2.0003, 3.0004) give
            // dx = -0.0003 and dy = -0.0004, a distance of 0.0005. They count as equal when
            // EqualVector is at least 0.0005.
            double dx = m_x - other.m_x, dy = m_y - other.m_y;
            return Math.Sqrt(dx * dx + dy * dy) <= tol.EqualVector;
        }
        /// <summary>
        /// Proportional (uniform) when both factors are equal within tolerance.EqualVector.
        /// </summary>
        public bool IsProportional(Tolerance tol)
        {
            // For example, (2, 2.0001) has a difference of 0.0001, so it is proportional when
            // EqualVector is at least 0.0001. (2, 3) differs by 1 and is not.
            return Math.Abs(m_x - m_y) <= tol.EqualVector;
        }
        public static Scale2d operator *(Scale2d scale, double factor)
        {
            // Fields of the struct local are assigned one by one, and both must be set before it
            // is returned. For example, (2, 3) * 1.5 gives (3, 4.5).
            Scale2d result;
            result.m_x = scale.m_x * factor;
            result.m_y = scale.m_y * factor;
            return result;
        }
        public Scale2d MultiplyBy(double factor)
        {
            return this * factor;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator ==(Scale2d scale1, Scale2d scale2)
        {
            Tolerance tol = Tolerance.Global;
            return scale1.IsEqualTo(scale2, tol);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator !=(Scale2d scale1, Scale2d scale2)
        {
            Tolerance tol = Tolerance.Global;
            return !scale1.IsEqualTo(scale2, tol);
        }

        public double[] ToArray()
        {
            return new double[] { m_x, m_y };
        }

        public string ToString(IFormatProvider provider)
        {
            // Formats as (x,y) with each number written by the provider. Under a culture with a
            // decimal comma, (1.5, 2) prints as (1,5,2).
            return string.Format(provider, "({0},{1})", new object[] { m_x, m_y });
        }

        public override string ToString()
        {
            // A null provider makes string.Format use the current culture.
            return ToString(null);
        }

        public double X { get => m_x; }
        public double Y { get => m_y; }
    }
}
