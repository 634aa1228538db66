/*
 * Immutable pair of stereo magnitude and parallax values. Public code reads them through getters,
 * while the internal fields let code in this assembly set them directly.
 */
namespace Solvania.Renvevel.GraphicsSystem
{
    public struct StereoParameters
    {
        public StereoParameters(double magnitude, double parallax)
        {
            this.m_magnitude = magnitude;
            this.m_parallax = parallax;
        }

#pragma warning disable 0169
        internal double m_magnitude;
        internal double m_parallax;
#pragma warning restore 0169

        public double Magnitude
        {
            get {return m_magnitude;}
        }
        
        public double Parallax
        {
            get { return m_parallax; }
        }
    }
}
