/*
 * Describes a graphics driver by path and driver name, plus a hardware-acceleration flag. All
 * three are fixed at construction and exposed through read-only properties.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
    #pragma warning disable 1591
    public struct DriverInfo
    {
        /// <summary>
        /// A DriverInfo made with default and no constructor has the flag false and both strings
        /// null.
        /// </summary>
        internal bool m_hardwareAccelerated;
        internal string m_path;
        internal string m_driver;

        /// <summary>
        /// This form assumes hardware acceleration and sets the flag to true.
        /// </summary>
        public DriverInfo(string path, string driver)
        {
            m_hardwareAccelerated = true;
            m_path = path;
            m_driver = driver;
        }
        public DriverInfo(bool hardwareAccelerated, string path, string driver)
        {
            m_hardwareAccelerated = hardwareAccelerated;
            m_path = path;
            m_driver = driver;
        }

        public bool HardwareAccelerated
        {
            get
            {
                return m_hardwareAccelerated;
            }
        }

        public string Path
        {
            get
            {
                return m_path;
            }
        }

        public string Driver
        {
            get
            {
                return m_driver;
            }
        }
    }
}
