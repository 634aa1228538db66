/*
 * Filer kinds numbered by position from FileFiler at 0 to WblockCloneFiler at 9, so inserting a
 * member renumbers those after it.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Description of FilerType.
	/// </summary>
	[Wrapper("AcDb::FilerType")]
    public enum FilerType
    {
        FileFiler,
        CopyFiler,
        UndoFiler,
        BagFiler,
        IdTranslateFiler,
        PageFiler,
        DeepCloneFiler,
        IdFiler,
        PurgeFiler,
        WblockCloneFiler
    }
}
