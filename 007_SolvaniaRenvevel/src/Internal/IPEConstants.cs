using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Internal
{
    /// <summary>
    /// Holds public static arrays that feed combo boxes. They are null unless assigned, and callers
    /// may replace or mutate them.
    /// </summary>
    public class IPEConstants
    {
        /// <summary>
        /// An array of int values to fill the combo for number of
        /// columns.
        /// </summary>
        public static int[] IPEColumnCounts;

        /// <summary>
        /// An array of int values to fill the combo for mtext
        /// attachment.
        /// </summary>
        public static int[] IPEAcctachmentInfo;

        /// <summary>
        /// An array of int values to fill the combo for paragraph
        /// alignment.
        /// </summary>
        public static int[] IPEParaAlignmentInfo;

        /// <summary>
        /// An array of int values to fill the combo for mtext
        /// column type.
        /// </summary>
        public static int[] IPEColumnTypeInfo;

        /// <summary>
        /// An array of int values to fill the combo for mtext
        /// column auto height.
        /// </summary>
        public static int[] IPEColumnAutoHeightInfo;

        /// <summary>
        /// An array of double values to fill the combo for paragraph
        /// line spacign multiples.
        /// </summary>
        public static double[] IPELineSpacingMultiples;

        /// <summary>
        /// An array of int values to fill the combo for font
        /// character sets.
        /// </summary>
        public static int[] IPECharsetInfo;

        /// <summary>
        /// An array of int values to fill the combo for special
        /// symbols.
        /// </summary>
        public static int[] IPESymbolInfo;
        /// <summary>
        /// Only the constructor throws. The static arrays stay reachable without an instance.
        /// </summary>
        public IPEConstants()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable);
        }
    }
}
