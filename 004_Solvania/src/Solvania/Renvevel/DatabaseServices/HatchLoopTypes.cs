/*
 * Loop bits combined with OR; Default, 0, sets none, and nine others each take one bit, 0x1 to
 * 0x100.
 */
#pragma warning disable 1591

using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbHatch::HatchLoopType")]
	[Flags]
	public enum HatchLoopTypes
	{
        Default = 0x0000,
        External = 0x0001,
        Polyline = 0x0002,
        Derived = 0x0004,
		Textbox = 0x0008,
		Outermost = 0x0010,
		NotClosed = 0x0020,
		SelfIntersecting = 0x0040,
		TextIsland = 0x0080,
		Duplicate = 0x0100,
    }
}
