/*
 * Clone operation kinds, numbered by position from Copy at 0.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDb::DeepCloneType")]
	public enum DeepCloneType
	{
        Copy,
        Explode,
        Block,
        XrefBind,
        SymbolTableMerge,
        /// <summary>
        /// Value 5 is skipped; the members after Insert run from 7 to 11.
        /// </summary>
        Insert = 6,
        Wblock,
        Objects,
        XrefInsert,
        InsertCopy,
        WblockObjects
	}
}
