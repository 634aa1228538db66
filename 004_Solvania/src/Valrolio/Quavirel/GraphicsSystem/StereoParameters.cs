/*
 * Immutable pair of stereoscopic values, magnitude and parallax, set by the constructor.
 */
namespace Valrolio.Quavirel.GraphicsSystem
{
    /// <summary>
    /// struct to house the steroscopic parameters
    /// </summary>
    public struct StereoParameters
    {
        /// <summary>
        /// These fields are internal rather than private, so code in the same assembly can read or
        /// write them directly.
        /// </summary>
        internal double m_magnitude;
        internal double m_parallax;

        public StereoParameters(double magnitude, double parallax) 
        {
            m_magnitude = magnitude;
            m_parallax = parallax;
        }


        public double Magnitude { get { return m_magnitude; } }
        public double Parallax { get { return m_parallax; } }
    }

}
