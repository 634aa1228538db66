using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Each flag is one bit, so they combine freely. This enum carries no Wrapper attribute, unlike
    /// its neighbours.
    /// </summary>
    [Flags]
    public enum MoveGripPointsFlags
    {
        Osnapped    = 0x01, // Apply osnap to the supplied point(s).
        Polar       = 0x02, // Apply polar snap to the supplied point(s).
        ObjectTrack = 0x04, // Apply object track to the supplied point(s).
        ZDir        = 0x08, // Apply Z-Direction.
        Keyboard    = 0x10, // Apply a local offset to the supplied point(s).
        // Note: ZDir can apply to any point. 
        //       Shift or Ctrl may toggle this on/off. 
        //       Pressing the shift or ctrl key will generally
        //       toggle this state from whatever default state it initially had.
        // Note: No ADS equivalent for this flag.
    }
}
