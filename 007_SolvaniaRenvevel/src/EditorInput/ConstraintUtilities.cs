/*
 * Offers one static call that takes an array of full subentity paths and a show flag, and returns
 * a bool.
 */
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.EditorInput
{
    public class ConstraintUtilities
    {
        public ConstraintUtilities()
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// UnmanagedType.U1 marshals both the result and bToShow as one-byte booleans across the
        /// native boundary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ShowConstraintBar(FullSubentityPath[] subentityPaths, [MarshalAs(UnmanagedType.U1)] bool bToShow)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
