/*
 * Open modes numbered 0 to 2; ForRead is 0 and therefore the default.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    public enum OpenMode
    {
        ForRead,
        ForWrite,
        ForNotify
	}
}
