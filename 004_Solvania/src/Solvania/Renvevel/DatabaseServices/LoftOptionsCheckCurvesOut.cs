/*
 * Holds the three results of a loft curve check as read-only properties. The public parameterless
 * constructor leaves all flags false, while the internal constructors in LoftOptions.cs fill them
 * after a native check.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    public partial class LoftOptionsCheckCurvesOut
    {
        internal bool m_allClosed;
        internal bool m_allOpen;
        internal bool m_allPlanar;
        
        public LoftOptionsCheckCurvesOut()
        {}

        public bool AllClosed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_allClosed; }
        }

        public bool AllOpen
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_allOpen; }
        }

        public bool AllPlanar
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_allPlanar; }
        }
    }
}
