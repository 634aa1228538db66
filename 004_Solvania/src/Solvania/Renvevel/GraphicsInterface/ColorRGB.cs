/*
 * Value type holding red, green and blue as doubles, copied by value like any struct. The setters
 * store any double without a range check.
 */
using Solvania.Renvevel.Colors;
using AcDb = Solvania.Renvevel.DatabaseServices;
using AcGe = Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.GraphicsInterface
{
    /// <summary>
    /// Summary description for ColorRGB.
    /// </summary>
    [Wrapper("AcGiColorRGB")]
    public struct ColorRGB
    {
        internal double m_red;
        internal double m_green;
        internal double m_blue;

        public ColorRGB(double red, double green, double blue)
        {
            m_red = red;
            m_green = green;
            m_blue = blue;
        }

        /// <summary>
        /// The pointer is not read; chaining to this() sets all three channels to 0.
        /// </summary>
        internal ColorRGB(IntPtr unmanagedPointer)
            : this()
        { }
        
        /// <summary>
        /// Resets this value to black (0, 0, 0) in place; called on a copy, it changes only that
        /// copy.
        /// </summary>
        internal void init()
        {
            m_red = 0;
            m_green = 0;
            m_blue = 0;
        }

        public double Blue
        {
            get { return m_blue; }
            set { m_blue = value; }
        }

        public double Green
        {
            get { return m_green; }
            set { m_green = value; }
        }

        public double Red
        {
            get { return m_red; }
            set { m_red = value; }
        }
    };
}
