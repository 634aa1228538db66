#pragma warning disable 1591

using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// States combine by OR, so ContentLocked | FormatLocked is 17. HasFlag(None) is always true,
	/// so test for None by equality instead.
	/// </summary>
	[Wrapper("AcDb::CellState")]
	[Flags]
	public enum CellStates
	{
		/// <summary>
		/// No state
		/// </summary>
		None = 0,
		/// <summary>
		/// Contents are locked
		/// </summary>
		ContentLocked = 1,
		/// <summary>
		/// Content is read-only
		/// </summary>
		ContentReadOnly = 2,
		/// <summary>
		/// Cell has link(s)
		/// </summary>
		Linked = 4,
		/// <summary>
		/// Cell has been modified
		/// </summary>
		ContentModifiedAfterUpdate = 8,
		/// <summary>
		/// The format locked bit is set
		/// </summary>
		FormatLocked = 16,
		/// <summary>
		/// The format read only bit is set
		/// </summary>
		FormatReadOnly = 32,
		/// <summary>
		/// The format modified bit is set
		/// </summary>
		FormatModifiedAfterUpdate = 64
	}
}
